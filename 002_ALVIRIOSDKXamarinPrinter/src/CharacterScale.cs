/*
 * Scale codes are packed as (horizontal number minus one) times 16 plus (vertical number minus
 * one), so the high nibble holds the horizontal factor and the low nibble the vertical factor. For
 * example, VERTICAL_2_HORIZONTAL_6 is 5 × 16 + 1 = 81. Only the listed pairs exist, and 0 is
 * VERTICAL_1_HORIZONTAL_1.
 */
namespace ALVIRIO.SDK.Xamarin.Printer
{
	public enum CharacterScale
	{
		VERTICAL_1_HORIZONTAL_1 = 0,
		VERTICAL_1_HORIZONTAL_2 = 16,
		VERTICAL_1_HORIZONTAL_3 = 32,
		VERTICAL_1_HORIZONTAL_4 = 48,
		VERTICAL_2_HORIZONTAL_1 = 1,
		VERTICAL_2_HORIZONTAL_2 = 17,
		VERTICAL_2_HORIZONTAL_3 = 33,
		VERTICAL_2_HORIZONTAL_4 = 49,
		VERTICAL_2_HORIZONTAL_6 = 81,
		VERTICAL_3_HORIZONTAL_1 = 2,
		VERTICAL_3_HORIZONTAL_2 = 18,
		VERTICAL_3_HORIZONTAL_3 = 34,
		VERTICAL_3_HORIZONTAL_4 = 50,
		VERTICAL_4_HORIZONTAL_1 = 3,
		VERTICAL_4_HORIZONTAL_2 = 19,
		VERTICAL_4_HORIZONTAL_3 = 35,
		VERTICAL_4_HORIZONTAL_4 = 51,
		VERTICAL_4_HORIZONTAL_6 = 83,
		VERTICAL_4_HORIZONTAL_8 = 115,
		VERTICAL_6_HORIZONTAL_2 = 21,
		VERTICAL_6_HORIZONTAL_4 = 53,
		VERTICAL_6_HORIZONTAL_6 = 85,
		VERTICAL_6_HORIZONTAL_8 = 117,
		VERTICAL_8_HORIZONTAL_4 = 55,
		VERTICAL_8_HORIZONTAL_6 = 87,
		VERTICAL_8_HORIZONTAL_8 = 119,
	}
}
