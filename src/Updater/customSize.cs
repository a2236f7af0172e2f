
/*
 * Holds one integer limit, maxWidth, whose value is 200.
 */
namespace Hwp.Updater
{
	internal enum customSize : int
	{
		maxWidth = 200
	}
}
