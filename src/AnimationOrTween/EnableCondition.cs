/*
 * Three codes, 0 to 2: DoNothing, EnableThenPlay and IgnoreDisabledState.
 */
namespace AnimationOrTween
{
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}
}
