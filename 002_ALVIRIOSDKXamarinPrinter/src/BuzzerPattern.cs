/*
 * Four external buzzer patterns for ExternalBuzzer, numbered 0 through 3.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum BuzzerPattern
	{
		BUZZER_PATTERN_1,
		BUZZER_PATTERN_2,
		BUZZER_PATTERN_3,
		BUZZER_PATTERN_4,
	}
}
