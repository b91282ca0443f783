// Stand-in for the C++/CLI support library that the module was linked with: its members that take
// managed objects, raising module-load errors and registering the unload handler.
internal partial class Module1
{
    public static partial void ThrowModuleLoadException(string message, System.Exception innerException)
    {
        throw new ModuleLoadException(message, innerException);
    }

    public static partial void ThrowModuleLoadException(string message)
    {
        throw new ModuleLoadException(message);
    }

    public static partial void ThrowModuleLoadExceptionHandlerException(System.Exception innerException, System.Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException(innerException, nestedException);
    }

    /// <summary>
    /// The handler runs when this domain unloads or, for the default domain, when the process exits.
    /// </summary>
    public static partial void AddUnloadHandler(System.EventHandler handler)
    {
        System.AppDomain.CurrentDomain.DomainUnload += handler;
        System.AppDomain.CurrentDomain.ProcessExit += handler;
    }
}

/// <summary>
/// The module failed to load; the message says at which step.
/// </summary>
internal class ModuleLoadException : System.Exception
{
    public ModuleLoadException(string message) : base(message)
    {
    }

    public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
    {
    }
}

/// <summary>
/// Cleaning up after a failed load failed too: InnerException is what stopped the load, and
/// NestedException what went wrong while cleaning up.
/// </summary>
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    public ModuleLoadExceptionHandlerException(System.Exception innerException, System.Exception nestedException)
        : base("The module failed to load, and cleaning up after it failed as well.", innerException)
    {
        NestedException = nestedException;
    }

    public System.Exception NestedException { get; }
}
