// Replacement for the outside UTC clock service (worldclockapi.com/api/json/utc/now) that phpInteraction.cs reads.
using System;
using System.Globalization;
using System.Net;

namespace Servers
{
    public class ClockServer : StubServer
    {
        // Tests may set the clock; the value is taken as UTC.
        public Func<DateTime> Now { get; set; } = () => DateTime.UtcNow;

        public ClockServer(int port) : base(port) { }

        // The time must be the second comma field and read "yyyy-MM-ddTHH:mmZ": the caller splits it on ':' and 'T'
        // for the date, and the whole field (whose name holds one 'T') on 'T' then ':' for the hour.
        protected override string Answer(string file, HttpListenerRequest request, out int status)
        {
            if (request.RawUrl.Split('?')[0] != "/api/json/utc/now") { status = 404; return "not found"; }
            DateTime t = DateTime.SpecifyKind(Now(), DateTimeKind.Utc);
            CultureInfo c = CultureInfo.InvariantCulture;
            status = 200;
            return "{\"$id\":\"1\",\"currentDateTime\":\"" + t.ToString("yyyy-MM-dd'T'HH:mm'Z'", c)
                + "\",\"utcOffset\":\"00:00:00\",\"isDayLightSavingsTime\":false,\"dayOfTheWeek\":\"" + t.DayOfWeek
                + "\",\"timeZoneName\":\"UTC\",\"currentFileTime\":" + t.ToFileTimeUtc().ToString(c)
                + ",\"ordinalDate\":\"" + t.Year.ToString(c) + "-" + t.DayOfYear.ToString(c) + "\",\"serviceResponse\":null}";
        }
    }
}
