/*
 * Holds one shared static flag that starts out false.
 */
namespace MineTra
{
	internal sealed class ModuleParameterCommand
	{
		public static bool OldParamerSetup;
	}
}
