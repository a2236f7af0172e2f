/*
 * Static lookup tables from string keys to integers for line pattern, width and color, fill color
 * and pattern, and default-shape application; they stay null until assigned.
 */
using System.Collections.Generic;

namespace Hwp.Actor
{
	internal class PaintStyle
	{
		internal static Dictionary<string, int> eIDM_LINE_PATTERN;
		internal static Dictionary<string, int> eIDM_LINE_WIDTH;
		internal static Dictionary<string, int> eIDM_FILL_COLOR;
		internal static Dictionary<string, int> eIDM_FILL_PATTERN;
		internal static Dictionary<string, int> eIDM_APPLY_DEFAULT_SHAPE;
		internal static Dictionary<string, int> eIDM_LINE_COLOR;
	}
}
