/// <summary>
/// Units for a date or time span, from Seconds up to Years, numbered 0 to 6 by default.
/// </summary>
public enum DateTimeSpanUnit
{
	Seconds,
	Minutes,
	Hours,
	Days,
	Weeks,
	Months,
	Years
}
