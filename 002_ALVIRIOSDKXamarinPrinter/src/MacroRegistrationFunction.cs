/*
 * Actions for ControlMacroRegistration, numbered 0 to 2 as declared.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum MacroRegistrationFunction
	{
		MACRO_REGISTRATION_START,
		MACRO_REGISTRATION_REGIST,
		MACRO_REGISTRATION_CLEAR,
	}
}
