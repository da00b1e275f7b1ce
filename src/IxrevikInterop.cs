/*
 * sx_init is the only managed wrapper around a call: before the native init it copies PROVIDER,
 * OPENAI_BASE_URL and OPENAI_API_KEY from .NET's environment into the C library's on systems other
 * than Windows. The other exports are bound directly, except sx_recv and sx_getcwd, which are
 * reached only through Recv and GetCwd; these copy the engine's UTF-8 string and then free it with
 * sx_free. sx_slashcmd_list and sx_slashcmd_suggest hand back the raw pointer, and nothing here
 * reads or frees it.
 */
using System.Runtime.InteropServices;

namespace WhisperUI;

// P/Invoke to the native agent engine libsx.dll (Cdecl, UTF-8 strings).
public static class IxrevikInterop
{
    private const string Dll = "libsx.dll";
    /// <summary>
    /// A name with no value in .NET is removed from the C environment, so a value left from an
    /// earlier sx_init does not reach the engine.
    /// </summary>
    private static readonly string[] HandedOverVariables = { "PROVIDER", "OPENAI_BASE_URL", "OPENAI_API_KEY" };

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void SxEventCallback(nint json);

    // On Unix, Environment.SetEnvironmentVariable changes only .NET's own copy: hand the provider's
    // variables to the process environment, where the engine reads them, before it starts.
    public static int sx_init(string repo, string model, string provider)
    {
        if (!OperatingSystem.IsWindows())
        {
            foreach (var name in HandedOverVariables)
            {
                var value = Environment.GetEnvironmentVariable(name);
                if (value == null) unsetenv(name); else setenv(name, value, 1);
            }
        }
        return sx_init_native(repo, model, provider);
    }

    /// <summary>
    /// The export is bound under a private name so the public sx_init can run the environment copy
    /// first.
    /// </summary>
    [DllImport(Dll, EntryPoint = "sx_init", CallingConvention = CallingConvention.Cdecl)]
    private static extern int sx_init_native([MarshalAs(UnmanagedType.LPUTF8Str)] string repo,
        [MarshalAs(UnmanagedType.LPUTF8Str)] string model, [MarshalAs(UnmanagedType.LPUTF8Str)] string provider);

    /// <summary>
    /// P/Invoke resolves a library at its first call, and these are called only off Windows, so
    /// libc is never loaded there.
    /// </summary>
    [DllImport("libc")]
    private static extern int setenv([MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, int overwrite);

    [DllImport("libc")]
    private static extern int unsetenv([MarshalAs(UnmanagedType.LPUTF8Str)] string name);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern void sx_shutdown();

    /// <summary>
    /// The delegate passed here must stay referenced from managed code while the engine may call
    /// it, or the garbage collector can collect it.
    /// </summary>
    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern void sx_set_callback(SxEventCallback callback);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern int sx_send([MarshalAs(UnmanagedType.LPUTF8Str)] string text);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern int sx_send_image([MarshalAs(UnmanagedType.LPUTF8Str)] string text, [MarshalAs(UnmanagedType.LPUTF8Str)] string imagePath);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern int sx_interrupt();

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern int sx_is_busy();

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern int sx_set_model([MarshalAs(UnmanagedType.LPUTF8Str)] string name);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern int sx_chdir([MarshalAs(UnmanagedType.LPUTF8Str)] string path);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern nint sx_slashcmd_list();

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern nint sx_slashcmd_suggest([MarshalAs(UnmanagedType.LPUTF8Str)] string prefix);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern int sx_slashcmd_exec([MarshalAs(UnmanagedType.LPUTF8Str)] string command);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    public static extern void sx_free(nint pointer);

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    private static extern nint sx_recv();

    [DllImport(Dll, CallingConvention = CallingConvention.Cdecl)]
    private static extern nint sx_getcwd();

    public static string? PtrToStringUtf8(nint pointer) => pointer == 0 ? null : Marshal.PtrToStringUTF8(pointer);

    // The next queued event (poll mode), or null.
    public static string? Recv() => TakeString(sx_recv());

    public static string? GetCwd() => TakeString(sx_getcwd());

    /// <summary>
    /// The string is copied before the memory is freed; a zero pointer gives null and makes no
    /// sx_free call.
    /// </summary>
    private static string? TakeString(nint pointer)
    {
        var text = PtrToStringUtf8(pointer);
        if (pointer != 0) sx_free(pointer);
        return text;
    }
}
