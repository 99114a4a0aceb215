namespace ALVIRIO.SDK.Xamarin.Printer
{
	/// <summary>
	/// Selects what GetDisplayResponse fills. The element type T must match the chosen id.
	/// </summary>
	public enum DisplayResponseId
	{
		DISPLAY_RESPONSE_REQUEST,
		DISPLAY_RESPONSE_USER_AREA,
		DISPLAY_RESPONSE_TEMPLATE_ID_LIST,
		DISPLAY_RESPONSE_IMAGE_ID_LIST,
		DISPLAY_RESPONSE_SLIDE_ID_LIST,
		DISPLAY_RESPONSE_TEMPLATE_LABEL,
		DISPLAY_RESPONSE_IMAGE_LABEL,
		DISPLAY_RESPONSE_SLIDE_LABEL,
	}
}
