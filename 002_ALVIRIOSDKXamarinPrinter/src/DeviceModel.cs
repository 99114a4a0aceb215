/*
 * Device model codes run from 291 to 305 and are not declared in numeric order. No member is 0, so
 * default(DeviceModel) matches no name.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum DeviceModel
	{
		DEVICE_MODEL_RP_E10 = 291,
		DEVICE_MODEL_RP_D10 = 295,
		DEVICE_MODEL_MP_B20 = 298,
		DEVICE_MODEL_MP_B30 = 302,
		DEVICE_MODEL_RP_F10 = 301,
		DEVICE_MODEL_DSP_A01 = 303,
		DEVICE_MODEL_MP_B30L = 304,
		DEVICE_MODEL_SLP720RT = 305,
	}
}
