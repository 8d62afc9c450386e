/*
 * Three named modes for automatic screen refresh: none, per command, interval.
 */
namespace EasyScopeX
{
	public enum AutoRefreshScreenMode
	{
		None,
		PerCmd,
		Interval
	}
}
