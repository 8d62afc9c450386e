/*
 * Names the four cursors: X1 and X2 draw vertical lines, Y1 and Y2 horizontal.
 */
namespace EasyScopeX
{
	public enum CursorLineType
	{
		X1,
		X2,
		Y1,
		Y2
	}
}
