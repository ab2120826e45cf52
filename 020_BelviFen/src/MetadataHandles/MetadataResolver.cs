/*
 * Turns integer metadata tokens into runtime type and field handles by resolving each one against
 * a module handle that is cached in a static field from the first module of the assembly defining
 * this class.
 */
namespace MetadataHandles
{
    internal class MetadataResolver
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.RuntimeTypeHandle GetTypeHandle(int token)
		{
        	return currentModuleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle GetFieldHandle(int token)
        {
         	return currentModuleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataResolver() : base()
        {
        }

        /// <summary>
        /// This is set during type initialization, so it is ready before either lookup reads it.
        /// </summary>
        internal static System.ModuleHandle currentModuleHandle = typeof(MetadataResolver).Assembly.GetModules()[0].ModuleHandle;

    }
}
