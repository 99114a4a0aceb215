namespace ALVIRIO.SDK.Xamarin.Printer
{
	/// <summary>
	/// Character set selectors run from 0 to 12 in order, then COUNTRY_ARABIA jumps to 17, skipping
	/// 13 to 16.
	/// </summary>
	public enum InternationalCharacter
	{
		COUNTRY_USA,
		COUNTRY_FRANCE,
		COUNTRY_GERMANY,
		COUNTRY_ENGLAND,
		COUNTRY_DENMARK_1,
		COUNTRY_SWEDEN,
		COUNTRY_ITALY,
		COUNTRY_SPAIN,
		COUNTRY_JAPAN,
		COUNTRY_NORWAY,
		COUNTRY_DENMARK_2,
		COUNTRY_SPAIN_2,
		COUNTRY_LATIN_AMERICA,
		COUNTRY_ARABIA = 17,
	}
}
