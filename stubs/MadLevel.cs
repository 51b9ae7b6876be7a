// A replacement for the Mad Level Manager asset: only the level argument that src/lookAtt.cs reads.
namespace MadLevelManager
{
	public static class MadLevel
	{
		// The argument of the level that was loaded: the asset's level select sets it, here the start and the tests.
		public static string arguments;
	}
}
