/*
 * Counts down a review period for each destination and, when it ends, records one completed visit
 * and shows that destination's notice. Thirty-nine near-identical tick methods each pair a timer
 * field with one index into newGamePopupBool and TerritoryNotifyObjects. A call advances its timer
 * only while its flag is false. Once the timer reaches its threshold, the method bumps a
 * per-destination PlayerPrefs counter, stops its own repeated invocation with CancelInvoke by
 * name, zeroes the timer and activates the matching notify object. commonLikeDislike separately
 * handles a like or dislike: it drops a label where the pointer ray hits, adds a random reward to
 * the big-integer score stored as a string, and refreshes the score text.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Tick handler for index 0. Each unpaused call adds one to MoscowRussiaTimer, and the 30th
    /// unpaused call completes the period. The count pauses without resetting whenever
    /// newGamePopupBool[0] is true.
    /// </summary>
    void MoscowRussia()
    {
        // While the flag is true the call does nothing and does not cancel itself, so the
        // repeating invocation keeps arriving and counting resumes from the same value once the
        // flag clears.
        if (newGamePopupBool[0] == false)
        {
            MoscowRussiaTimer = MoscowRussiaTimer + 1;
            // Using >= rather than == means completion still fires if the timer is already at or
            // past 30 when the call arrives. Example: calls 1 to 29 only increment, and call 30
            // reaches 30 and enters this block.
            if (MoscowRussiaTimer >= 30)
            {
                // PlayerPrefs.GetInt returns 0 for a key that has never been written, so the first
                // completion stores 1.
                int DestinationCount = PlayerPrefs.GetInt("MoscowRussiaCount");
                DestinationCount = DestinationCount + 1;                
                // SetInt changes Unity's in-memory preferences; they are written to disk by
                // PlayerPrefs.Save or on a normal application quit.
                PlayerPrefs.SetInt("MoscowRussiaCount", DestinationCount);
                // The string must match this method's name exactly. CancelInvoke stops every
                // pending Invoke of that name on this component, which ends the countdown until it
                // is scheduled again.
                CancelInvoke("MoscowRussia");
                // Zeroing the timer lets the next scheduling start a fresh 30-call count instead
                // of completing on its first call.
                MoscowRussiaTimer = 0;
                // Activation comes after the count is saved, so OnEnable code on the notify object
                // already sees the incremented value.
                TerritoryNotifyObjects[0].SetActive(true);
            }
        }        
    }

    /// <summary>
    /// Same routine for index 1: newGamePopupBool[1] gates it, TerritoryNotifyObjects[1] is shown,
    /// and the saved key is the method name plus "Count".
    /// </summary>
    void SanJoseCostaRica()
    {
        if (newGamePopupBool[1] == false)
        {
            SanJoseCostaRicaTimer = SanJoseCostaRicaTimer + 1;
            if (SanJoseCostaRicaTimer >= 30)
            {
                // Worked example: if "SanJoseCostaRicaCount" holds 4, the 30th unpaused call reads
                // 4, stores 5 and then cancels itself.
                int DestinationCount = PlayerPrefs.GetInt("SanJoseCostaRicaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("SanJoseCostaRicaCount", DestinationCount);
                CancelInvoke("SanJoseCostaRica");
                SanJoseCostaRicaTimer = 0;
                TerritoryNotifyObjects[1].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 2. The same index must be used in both arrays, because the flag at index i pauses the
    /// timer whose completion shows the notify object at that same index.
    /// </summary>
    void LondonUnitedKingdom()
    {
        if (newGamePopupBool[2] == false)
        {
            LondonUnitedKingdomTimer = LondonUnitedKingdomTimer + 1;
            // The threshold here is also 30. The first fourteen routines, indices 0 to 13, use 30,
            // and the remaining twenty-five use 20.
            if (LondonUnitedKingdomTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("LondonUnitedKingdomCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("LondonUnitedKingdomCount", DestinationCount);
                // CancelInvoke matches by name only, so if this method is renamed without changing
                // the string, the invocation keeps running and completions repeat every 30 calls.
                CancelInvoke("LondonUnitedKingdom");
                LondonUnitedKingdomTimer = 0;
                TerritoryNotifyObjects[2].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 3, using the same pause, threshold, count, cancel and notify sequence.
    /// </summary>
    void HavanaCuba()
    {
        if (newGamePopupBool[3] == false)
        {
            // The timer lives only in a field, so its progress is lost when the object is
            // reloaded, while the completion count in PlayerPrefs persists.
            HavanaCubaTimer = HavanaCubaTimer + 1;
            if (HavanaCubaTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("HavanaCubaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("HavanaCubaCount", DestinationCount);
                CancelInvoke("HavanaCuba");
                HavanaCubaTimer = 0;
                TerritoryNotifyObjects[3].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 4.
    /// </summary>
    void AthensGreece()
    {
        if (newGamePopupBool[4] == false)
        {
            // Example: after nine unpaused calls the timer is 9. It stays at 9 for as long as the
            // flag is true, and completion then needs 21 more unpaused calls.
            AthensGreeceTimer = AthensGreeceTimer + 1;
            if (AthensGreeceTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("AthensGreeceCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("AthensGreeceCount", DestinationCount);
                CancelInvoke("AthensGreece");
                AthensGreeceTimer = 0;
                TerritoryNotifyObjects[4].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 5.
    /// </summary>
    void TokyoJapan()
    {
        if (newGamePopupBool[5] == false)
        {
            TokyoJapanTimer = TokyoJapanTimer + 1;
            if (TokyoJapanTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("TokyoJapanCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("TokyoJapanCount", DestinationCount);
                // Without this cancel, the next call would count up again from 0 and record a
                // second completion 30 calls later.
                CancelInvoke("TokyoJapan");
                TokyoJapanTimer = 0;
                TerritoryNotifyObjects[5].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 6.
    /// </summary>
    void SanFranciscoUSA()
    {
        if (newGamePopupBool[6] == false)
        {
            SanFranciscoUSATimer = SanFranciscoUSATimer + 1;
            if (SanFranciscoUSATimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("SanFranciscoUSACount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("SanFranciscoUSACount", DestinationCount);
                CancelInvoke("SanFranciscoUSA");
                SanFranciscoUSATimer = 0;
                // The notice is only switched on here, so it stays active until something sets it
                // inactive again.
                TerritoryNotifyObjects[6].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 7.
    /// </summary>
    void VancouverCanada()
    {
        if (newGamePopupBool[7] == false)
        {
            VancouverCanadaTimer = VancouverCanadaTimer + 1;
            if (VancouverCanadaTimer >= 30)
            {
                // The count is read, incremented and written back within this one call, so the
                // stored value changes only when a period completes.
                int DestinationCount = PlayerPrefs.GetInt("VancouverCanadaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("VancouverCanadaCount", DestinationCount);
                CancelInvoke("VancouverCanada");
                VancouverCanadaTimer = 0;
                TerritoryNotifyObjects[7].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 8.
    /// </summary>
    void KingstonJamaica()
    {
        if (newGamePopupBool[8] == false)
        {
            KingstonJamaicaTimer = KingstonJamaicaTimer + 1;
            if (KingstonJamaicaTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("KingstonJamaicaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("KingstonJamaicaCount", DestinationCount);
                CancelInvoke("KingstonJamaica");
                KingstonJamaicaTimer = 0;
                TerritoryNotifyObjects[8].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 9.
    /// </summary>
    void DublinIreland()
    {
        if (newGamePopupBool[9] == false)
        {
            DublinIrelandTimer = DublinIrelandTimer + 1;
            if (DublinIrelandTimer >= 30)
            {
                // Each destination has its own Count key, so completions for different indices
                // accumulate independently.
                int DestinationCount = PlayerPrefs.GetInt("DublinIrelandCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("DublinIrelandCount", DestinationCount);
                CancelInvoke("DublinIreland");
                DublinIrelandTimer = 0;
                TerritoryNotifyObjects[9].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 10.
    /// </summary>
    void BronxNewYork()
    {
        if (newGamePopupBool[10] == false)
        {
            BronxNewYorkTimer = BronxNewYorkTimer + 1;
            if (BronxNewYorkTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("BronxNewYorkCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("BronxNewYorkCount", DestinationCount);
                CancelInvoke("BronxNewYork");
                BronxNewYorkTimer = 0;
                TerritoryNotifyObjects[10].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 11.
    /// </summary>
    void NewDelhiIndia()
    {
        if (newGamePopupBool[11] == false)
        {
            NewDelhiIndiaTimer = NewDelhiIndiaTimer + 1;
            if (NewDelhiIndiaTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("NewDelhiIndiaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("NewDelhiIndiaCount", DestinationCount);
                CancelInvoke("NewDelhiIndia");
                NewDelhiIndiaTimer = 0;
                TerritoryNotifyObjects[11].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 12.
    /// </summary>
    void BerlinGermany()
    {
        if (newGamePopupBool[12] == false)
        {
            BerlinGermanyTimer = BerlinGermanyTimer + 1;
            if (BerlinGermanyTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("BerlinGermanyCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("BerlinGermanyCount", DestinationCount);
                CancelInvoke("BerlinGermany");
                BerlinGermanyTimer = 0;
                TerritoryNotifyObjects[12].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 13, the last routine with a threshold of 30.
    /// </summary>
    void BaliIndonesia()
    {
        if (newGamePopupBool[13] == false)
        {
            BaliIndonesiaTimer = BaliIndonesiaTimer + 1;
            if (BaliIndonesiaTimer >= 30)
            {
                int DestinationCount = PlayerPrefs.GetInt("BaliIndonesiaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("BaliIndonesiaCount", DestinationCount);
                CancelInvoke("BaliIndonesia");
                BaliIndonesiaTimer = 0;
                TerritoryNotifyObjects[13].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 14, the first routine that completes after 20 unpaused calls instead of 30.
    /// </summary>
    void ChristianiaDenmark()
    {
        if (newGamePopupBool[14] == false)
        {
            ChristianiaDenmarkTimer = ChristianiaDenmarkTimer + 1;
            // Example: calls 1 to 19 only raise the timer, and the 20th reaches 20 and records the
            // completion.
            if (ChristianiaDenmarkTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("ChristianiaDenmarkCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("ChristianiaDenmarkCount", DestinationCount);
                CancelInvoke("ChristianiaDenmark");
                ChristianiaDenmarkTimer = 0;
                TerritoryNotifyObjects[14].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 15, with the 20-call threshold.
    /// </summary>
    void TarijaBolivia()
    {
        if (newGamePopupBool[15] == false)
        {
            TarijaBoliviaTimer = TarijaBoliviaTimer + 1;
            if (TarijaBoliviaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("TarijaBoliviaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("TarijaBoliviaCount", DestinationCount);
                CancelInvoke("TarijaBolivia");
                TarijaBoliviaTimer = 0;
                TerritoryNotifyObjects[15].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 16.
    /// </summary>
    void HelsinkiFinland()
    {
        if (newGamePopupBool[16] == false)
        {
            HelsinkiFinlandTimer = HelsinkiFinlandTimer + 1;
            if (HelsinkiFinlandTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("HelsinkiFinlandCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("HelsinkiFinlandCount", DestinationCount);
                CancelInvoke("HelsinkiFinland");
                HelsinkiFinlandTimer = 0;
                TerritoryNotifyObjects[16].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 17.
    /// </summary>
    void DhakaBangladesh()
    {
        if (newGamePopupBool[17] == false)
        {
            DhakaBangladeshTimer = DhakaBangladeshTimer + 1;
            if (DhakaBangladeshTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("DhakaBangladeshCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("DhakaBangladeshCount", DestinationCount);
                CancelInvoke("DhakaBangladesh");
                DhakaBangladeshTimer = 0;
                TerritoryNotifyObjects[17].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 18.
    /// </summary>
    void RomeItaly()
    {
        if (newGamePopupBool[18] == false)
        {
            RomeItalyTimer = RomeItalyTimer + 1;
            if (RomeItalyTimer >= 20)
            {
                // Worked example: if "RomeItalyCount" holds 9, completion stores 10.
                int DestinationCount = PlayerPrefs.GetInt("RomeItalyCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("RomeItalyCount", DestinationCount);
                CancelInvoke("RomeItaly");
                RomeItalyTimer = 0;
                TerritoryNotifyObjects[18].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 19.
    /// </summary>
    void TijuanaMexico()
    {
        if (newGamePopupBool[19] == false)
        {
            TijuanaMexicoTimer = TijuanaMexicoTimer + 1;
            if (TijuanaMexicoTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("TijuanaMexicoCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("TijuanaMexicoCount", DestinationCount);
                CancelInvoke("TijuanaMexico");
                TijuanaMexicoTimer = 0;
                TerritoryNotifyObjects[19].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 20.
    /// </summary>
    void KathmanduNepal()
    {
        if (newGamePopupBool[20] == false)
        {
            KathmanduNepalTimer = KathmanduNepalTimer + 1;
            if (KathmanduNepalTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("KathmanduNepalCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("KathmanduNepalCount", DestinationCount);
                CancelInvoke("KathmanduNepal");
                KathmanduNepalTimer = 0;
                TerritoryNotifyObjects[20].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 21.
    /// </summary>
    void KarachiPakistan()
    {
        if (newGamePopupBool[21] == false)
        {
            KarachiPakistanTimer = KarachiPakistanTimer + 1;
            if (KarachiPakistanTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("KarachiPakistanCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("KarachiPakistanCount", DestinationCount);
                CancelInvoke("KarachiPakistan");
                KarachiPakistanTimer = 0;
                TerritoryNotifyObjects[21].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 22.
    /// </summary>
    void GranadaSpain()
    {
        if (newGamePopupBool[22] == false)
        {
            GranadaSpainTimer = GranadaSpainTimer + 1;
            if (GranadaSpainTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("GranadaSpainCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("GranadaSpainCount", DestinationCount);
                CancelInvoke("GranadaSpain");
                GranadaSpainTimer = 0;
                TerritoryNotifyObjects[22].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 23.
    /// </summary>
    void PhuketThailand()
    {
        if (newGamePopupBool[23] == false)
        {
            PhuketThailandTimer = PhuketThailandTimer + 1;
            if (PhuketThailandTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("PhuketThailandCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("PhuketThailandCount", DestinationCount);
                CancelInvoke("PhuketThailand");
                PhuketThailandTimer = 0;
                TerritoryNotifyObjects[23].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 24.
    /// </summary>
    void CairoEgypt()
    {
        if (newGamePopupBool[24] == false)
        {
            CairoEgyptTimer = CairoEgyptTimer + 1;
            if (CairoEgyptTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("CairoEgyptCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("CairoEgyptCount", DestinationCount);
                CancelInvoke("CairoEgypt");
                CairoEgyptTimer = 0;
                TerritoryNotifyObjects[24].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 25. The key and the CancelInvoke string are spelled exactly as the method name, so any
    /// other spelling of either would point to a different key or method.
    /// </summary>
    void CavitePhillipines()
    {
        if (newGamePopupBool[25] == false)
        {
            CavitePhillipinesTimer = CavitePhillipinesTimer + 1;
            if (CavitePhillipinesTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("CavitePhillipinesCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("CavitePhillipinesCount", DestinationCount);
                CancelInvoke("CavitePhillipines");
                CavitePhillipinesTimer = 0;
                TerritoryNotifyObjects[25].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 26.
    /// </summary>
    void CaracasVenezuela()
    {
        if (newGamePopupBool[26] == false)
        {
            CaracasVenezuelaTimer = CaracasVenezuelaTimer + 1;
            if (CaracasVenezuelaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("CaracasVenezuelaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("CaracasVenezuelaCount", DestinationCount);
                CancelInvoke("CaracasVenezuela");
                CaracasVenezuelaTimer = 0;
                TerritoryNotifyObjects[26].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 27. Every routine has its own timer field, so several countdowns can run at the same
    /// time without affecting one another.
    /// </summary>
    void TunisTunisia()
    {
        if (newGamePopupBool[27] == false)
        {
            TunisTunisiaTimer = TunisTunisiaTimer + 1;
            if (TunisTunisiaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("TunisTunisiaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("TunisTunisiaCount", DestinationCount);
                CancelInvoke("TunisTunisia");
                TunisTunisiaTimer = 0;
                TerritoryNotifyObjects[27].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 28.
    /// </summary>
    void MogadishuSomalia()
    {
        if (newGamePopupBool[28] == false)
        {
            MogadishuSomaliaTimer = MogadishuSomaliaTimer + 1;
            if (MogadishuSomaliaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("MogadishuSomaliaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("MogadishuSomaliaCount", DestinationCount);
                CancelInvoke("MogadishuSomalia");
                MogadishuSomaliaTimer = 0;
                TerritoryNotifyObjects[28].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 29.
    /// </summary>
    void TegucigalpaHonduras()
    {
        if (newGamePopupBool[29] == false)
        {
            TegucigalpaHondurasTimer = TegucigalpaHondurasTimer + 1;
            if (TegucigalpaHondurasTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("TegucigalpaHondurasCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("TegucigalpaHondurasCount", DestinationCount);
                CancelInvoke("TegucigalpaHonduras");
                TegucigalpaHondurasTimer = 0;
                TerritoryNotifyObjects[29].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 30.
    /// </summary>
    void BeijingChina()
    {
        if (newGamePopupBool[30] == false)
        {
            BeijingChinaTimer = BeijingChinaTimer + 1;
            if (BeijingChinaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("BeijingChinaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("BeijingChinaCount", DestinationCount);
                CancelInvoke("BeijingChina");
                BeijingChinaTimer = 0;
                TerritoryNotifyObjects[30].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 31, whose key and cancel string are spelled the same way as the method name.
    /// </summary>
    void ManarguaNicaragua()
    {
        if (newGamePopupBool[31] == false)
        {
            ManarguaNicaraguaTimer = ManarguaNicaraguaTimer + 1;
            if (ManarguaNicaraguaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("ManarguaNicaraguaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("ManarguaNicaraguaCount", DestinationCount);
                CancelInvoke("ManarguaNicaragua");
                ManarguaNicaraguaTimer = 0;
                TerritoryNotifyObjects[31].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 32.
    /// </summary>
    void MumbaiIndia()
    {
        if (newGamePopupBool[32] == false)
        {
            MumbaiIndiaTimer = MumbaiIndiaTimer + 1;
            if (MumbaiIndiaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("MumbaiIndiaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("MumbaiIndiaCount", DestinationCount);
                CancelInvoke("MumbaiIndia");
                MumbaiIndiaTimer = 0;
                TerritoryNotifyObjects[32].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 33.
    /// </summary>
    void SanSalvadorElSalvador()
    {
        if (newGamePopupBool[33] == false)
        {
            SanSalvadorElSalvadorTimer = SanSalvadorElSalvadorTimer + 1;
            if (SanSalvadorElSalvadorTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("SanSalvadorElSalvadorCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("SanSalvadorElSalvadorCount", DestinationCount);
                CancelInvoke("SanSalvadorElSalvador");
                SanSalvadorElSalvadorTimer = 0;
                TerritoryNotifyObjects[33].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 34.
    /// </summary>
    void GuatemalaCityGuatemala()
    {
        if (newGamePopupBool[34] == false)
        {
            GuatemalaCityGuatemalaTimer = GuatemalaCityGuatemalaTimer + 1;
            if (GuatemalaCityGuatemalaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("GuatemalaCityGuatemalaCount", DestinationCount);
                CancelInvoke("GuatemalaCityGuatemala");
                GuatemalaCityGuatemalaTimer = 0;
                TerritoryNotifyObjects[34].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 35.
    /// </summary>
    void ColoradoUSA()
    {
        if (newGamePopupBool[35] == false)
        {
            ColoradoUSATimer = ColoradoUSATimer + 1;
            if (ColoradoUSATimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("ColoradoUSACount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("ColoradoUSACount", DestinationCount);
                CancelInvoke("ColoradoUSA");
                ColoradoUSATimer = 0;
                TerritoryNotifyObjects[35].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 36.
    /// </summary>
    void PanamaCityPanama()
    {
        if (newGamePopupBool[36] == false)
        {
            PanamaCityPanamaTimer = PanamaCityPanamaTimer + 1;
            if (PanamaCityPanamaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("PanamaCityPanamaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("PanamaCityPanamaCount", DestinationCount);
                CancelInvoke("PanamaCityPanama");
                PanamaCityPanamaTimer = 0;
                TerritoryNotifyObjects[36].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 37.
    /// </summary>
    void LilongweMalawi()
    {
        if (newGamePopupBool[37] == false)
        {
            LilongweMalawiTimer = LilongweMalawiTimer + 1;
            if (LilongweMalawiTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("LilongweMalawiCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("LilongweMalawiCount", DestinationCount);
                CancelInvoke("LilongweMalawi");
                LilongweMalawiTimer = 0;
                TerritoryNotifyObjects[37].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Index 38, the highest index used. Both newGamePopupBool and TerritoryNotifyObjects need at
    /// least 39 entries; a shorter array throws IndexOutOfRangeException on the first call that
    /// reaches this index.
    /// </summary>
    void BogotaColombia()
    {
        if (newGamePopupBool[38] == false)
        {
            BogotaColombiaTimer = BogotaColombiaTimer + 1;
            if (BogotaColombiaTimer >= 20)
            {
                int DestinationCount = PlayerPrefs.GetInt("BogotaColombiaCount");
                DestinationCount = DestinationCount + 1;
                PlayerPrefs.SetInt("BogotaColombiaCount", DestinationCount);
                CancelInvoke("BogotaColombia");
                BogotaColombiaTimer = 0;
                TerritoryNotifyObjects[38].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Handles one like or dislike action. It spawns a label at the clicked point when the ray hits
    /// something, then adds a random 1 to 50 to the saved score and redraws the score text. The
    /// score update runs even when nothing is hit.
    /// </summary>
    void commonLikeDislike()
    {

        // Builds a ray from mycamera through the current pointer position; Physics.Raycast reports
        // hits only against colliders.
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        // hit is valid only inside this branch. On a miss no label is created and myObject1 keeps
        // whatever it held before.
        if (Physics.Raycast(ray, out hit))
        {
            // Spawns labels[0] at the hit point with no rotation. The as-cast yields null if the
            // instantiated object is not a GameObject.
            myObject1 = Instantiate(labels[0], new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.identity) as GameObject;
            // Assigning transform.parent keeps the label's world position, rotation and scale by
            // adjusting its local values.
            myObject1.transform.parent = myobjectpos2.transform;
            // Resetting localScale after parenting makes the label take on the parent's scale
            // instead of keeping its original world size.
            myObject1.transform.localScale = new Vector3(1f, 1f, 1f);

        }
        // The integer overload of Random.Range excludes its upper bound, so the reward is 1 to 50
        // inclusive.
        int randomNumber = UnityEngine.Random.Range(1, 51);
        // The reward is stored as text under this key and read back on the next line, so the key
        // always holds the most recent reward.
        PlayerPrefs.SetString("likeDislikComment", randomNumber.ToString());

        // gamescore must already hold a decimal integer string, because BigInteger.Parse throws on
        // anything else. BigInteger keeps the sum exact beyond the range of int or long. Example:
        // a reward of 37 with gamescore "1200" stores "1237".
        BigInteger value1 = BigInteger.Parse(PlayerPrefs.GetString("likeDislikComment")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", value1.ToString());
        // The formatter is chosen by the length of the stored string. "999999" has length 6 and
        // goes to CalculationBelow, while "1000000" has length 7 and goes to Calculations. A
        // leading minus sign would also count toward the length.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            // Both branches prefix "$ " and format the value just written, so the label always
            // matches the saved score.
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

        }

    }

}
