/*
 * Declares managed entry points for native routines (wide-string and memory helpers, file I/O,
 * rectangles, colors, coordinate systems, C++ exception support and runtime start-up) and adds
 * managed helpers that reach into native objects at fixed byte offsets. Most accessors take a
 * pointer to a native object and either read a field at a constant offset or return an interior
 * pointer into that object, so writes through the result change the native object itself. Native
 * objects that refer to managed WmsClient or WmsClientEventReceiver instances keep a GCHandle as a
 * 32-bit int in their first four bytes. The Construct and Copy helpers allocate such handles, the
 * getters dereference them, and the Release helpers free them and zero the slot. The
 * WMSInstanceInfo helpers manage a cached image file and decide whether a fresh image is needed.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

using MapInfo.Wms;

using System;
using System.IO;
using QuasaRen;

internal unsafe partial class Module
{
	/// <summary>
	/// Declarations with MethodImplOptions.Unmanaged and no DllImport have native bodies inside
	/// this mixed-mode assembly and are called directly. PreserveSig keeps the native return value
	/// as is, with no HRESULT translation. SuppressUnmanagedCodeSecurity skips the
	/// code-access-security stack walk on each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DllMain(void *p0, uint p1, void *p2);

	/// <summary>
	/// Takes no arguments and returns nothing, so any effect it has is on native state only, and
	/// the caller gets no status to check.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub01();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub02();

	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void delete(void *p0);

	/// <summary>
	/// The MarshalAs(U1) return reads the native result as a one-byte bool. Default bool marshaling
	/// would treat it as a four-byte value and could pick up stray upper bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool CalcAffineAlphas(AFFINE_INFO *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ClipUserPoint(DPNT *p0);

	/// <summary>
	/// This and the neighbouring __Cxx* and _CxxThrowException entries are native C++
	/// exception-handling support. The register and unregister calls take the same exception-object
	/// pointer and are used as a pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void __CxxUnregisterExceptionObject(void *p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxRegisterExceptionObject(void *p0, void *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _CxxThrowException(void *p0, _s__ThrowInfo *p1);

	/// <summary>
	/// Reports success as a one-byte bool. The third argument points at a slot of module-handle
	/// type, and the two wide-string arguments are UTF-16, because C# char is two bytes, matching
	/// Windows wchar_t.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool LoadMILibrary(char *p0, char *p1, HINSTANCE__ **p2);

	/// <summary>
	/// The Win32 wide-character loader, which returns null when the module cannot be loaded.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HINSTANCE__ *LoadLibraryW(char *p0);

	/// <summary>
	/// The result is marshaled as a one-byte bool, like the other bool-returning natives here. The
	/// int argument is passed through unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool CheckFileAccess(char *p0, int p1);

	/// <summary>
	/// The standard wide-string copy, which copies up to and including the terminator. The
	/// destination must be large enough; nothing here checks its size.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *wcscpy(char *p0, char *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxDetectRethrow(void *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __CxxExceptionFilter(void *p0, void *p1, int p2, void *p3);

	/// <summary>
	/// The native allocator behind AllocateBuffer. The two bool arguments cross as whatever width
	/// the native side expects, while the result is read back as a single byte.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool falloc_(uint p0, void **p1, bool p2, bool p3);

	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void *@new(uint p0);

	/// <summary>
	/// Takes the destination color first and returns a pointer of the same type.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern cColor *ColorFromInt(cColor *p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub03();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub04();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub05();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub06();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub07();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub08();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub09();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub10();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub11();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub12();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub13();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub14();

	/// <summary>
	/// Shares the parameter list of DllMain above: an instance pointer, a reason code and a
	/// reserved pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _DllMainCRTStartup(void *p0, uint p1, void *p2);

	/// <summary>
	/// The Win32 sleep, taking milliseconds.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// The Win32 atomic exchange: it stores the new value and returns the one it replaced as a
	/// single indivisible step.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int InterlockedExchange(int *p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetCurrentThreadId();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void SetInstance(cResourceHandle **p0, _GUID *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ResourceDllLoad(cResourceDLL *p0, char *p1);

	/// <summary>
	/// The CRT path builder and splitter over UTF-16 strings. Each component pointer must reference
	/// a buffer large enough for its part.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _wmakepath(char *p0, char *p1, char *p2, char *p3, char *p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _wsplitpath(char *p0, char *p1, char *p2, char *p3, char *p4);

	/// <summary>
	/// The Win32 call returns the number of characters written, excluding the terminator, or 0 on
	/// failure. The size argument counts characters, not bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetModuleFileNameW(HINSTANCE__ *p0, char *p1, uint p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern HINSTANCE__ *GetModuleHandleW(char *p0);

	/// <summary>
	/// The runtime behind C++ dynamic_cast, which yields null when the cast fails for a pointer
	/// type.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void *__RTDynamicCast(void *p0, int p1, void *p2, void *p3, int p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ffree(void **p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern ImageStyles *CreateImageStyles();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern GridStyles *CreateGridStyles();

	/// <summary>
	/// Counts UTF-16 characters up to, but not including, the terminator.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint wcslen(char *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ClearErrors();

	/// <summary>
	/// SpecialName marks this and the other *_Construct entries as constructors run on memory the
	/// caller supplies. They return the same pointer they were given so calls can be chained.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern cResourceDLL *cResourceDLL_Construct(cResourceDLL *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub15();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub16();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub17();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub18();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub19();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub20();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub21();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub22();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub23();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub24();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub25();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub26();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub27();

	/// <summary>
	/// Returns the Windows RGBQUAD structure by value rather than through a pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern tagRGBQUAD MakeRgbQuad(byte p0, byte p1, byte p2);

	/// <summary>
	/// Case-insensitive wide-string compare: negative, zero or positive, like other C comparison
	/// routines.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _wcsicmp(char *p0, char *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void cColor_Destroy(cColor *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern cColor *cColor_Construct(cColor *p0, uint p1, uint p2, uint p3);

	/// <summary>
	/// Builds a coordinate system from a wide string. The bool argument is passed without
	/// MarshalAs, so it uses the default bool marshaling for an unmanaged call.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern CSYS *InitCSYSFromPRJString(char *p0, bool p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int _wcsnicmp(char *p0, char *p1, uint p2);

	/// <summary>
	/// Takes the rectangle first and the point second. The rectangle is passed by pointer, so any
	/// change is made in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void MergeRectWithPoint(LRECT *p0, LPNT *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *strres(int p0);

	/// <summary>
	/// Overloaded further down for DRECT. C# picks the integer or double version from the pointer
	/// type at compile time.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void InitRectForMerging(LRECT *p0);

	/// <summary>
	/// Appends the second wide string onto the end of the first, in place. The first buffer needs
	/// room for both strings plus one terminator.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *wcscat(char *p0, char *p1);

	/// <summary>
	/// The parsed number comes back through the int pointer. The bool result crosses as one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool ParseInt(char *p0, int *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *unquotestring(char *p0, char *p1, uint p2, char *p3);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *miNextChar(char *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool StringToDouble(char *p0, double *p1, char **p2);

	/// <summary>
	/// Classic wcstok keeps its position in hidden CRT state. Passing null as the first argument
	/// continues the previous string, so interleaved tokenizing of two strings interferes.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *wcstok(char *p0, char *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub28();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub29();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub30();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub31();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub32();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub33();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub34();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub35();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub36();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub37();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub38();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub39();

	/// <summary>
	/// The C math routines work in radians and on doubles.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sqrt(double p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double sin(double p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double tan(double p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern double cos(double p0);

	/// <summary>
	/// Used by ImageInfo_SetHandlerName with a limit of 260. Standard wcsncpy pads the rest of the
	/// limit with zeros when the source is shorter, and writes no terminator when the source is 260
	/// characters or longer.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *wcsncpy(char *p0, char *p1, uint p2);

	/// <summary>
	/// Assigns the second color into the first and returns the first, following C++ assignment
	/// operator style.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern cColor *cColor_Assign(cColor *p0, cColor *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub40();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub41();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub42();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub43();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub44();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub45();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub46();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub47();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub48();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub49();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub50();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub51();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern CSYS *InitCSYS(CSYS *p0);

	/// <summary>
	/// Resizes memory through the slot its second argument points at; the bool result reports the
	/// outcome.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool frealloc_(uint p0, void **p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern CSYS *InitCSYSFromMetadata(Metadata *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern char *strcpyn(char *p0, char *p1, uint p2);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint cColor_GetComponent1(cColor *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint cColor_GetComponent2(cColor *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint cColor_GetComponent3(cColor *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub52();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub53();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub54();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub55();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub56();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub57();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub58();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub59();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub60();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub61();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub62();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub63();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void ExpandRect(LRECT *p0, int p1, int p2, int p3, int p4);

	/// <summary>
	/// The StdString_* entries run C++ string destruction and construction on caller-owned memory.
	/// One constructor copies another string; the other builds from a narrow, sbyte-based C string.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void StdString_Destruct(std.basic_string *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern std.basic_string *StdString_Construct(std.basic_string *p0, std.basic_string *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern std.basic_string *StdString_Construct(std.basic_string *p0, sbyte *p1);

	/// <summary>
	/// Overloaded below for DRECT with double arguments, so the overload is chosen by rectangle
	/// type.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void SetRect(LRECT *p0, int p1, int p2, int p3, int p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void CombineStrings(char *p0, char *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern ProjectionAlias *CreateProjectionAlias();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub64();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub65();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub66();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub67();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub68();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub69();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub70();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub71();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub72();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub73();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub74();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub75();

	/// <summary>
	/// Raster_SetError wraps this, always passing 4 as the first argument and null as the last.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void SetModuleError(int p0, int p1, int p2, char *p3, char *p4);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub76();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub77();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub78();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub79();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub80();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub81();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub82();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub83();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub84();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub85();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub86();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub87();

	/// <summary>
	/// Used by WMSInstanceInfo_NeedNewImage to compare 32 raw bytes of a rectangle. Equal bytes
	/// give 0, so doubles that are equal but differ in bits, such as 0.0 and -0.0, count as
	/// different.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int memcmp(void *p0, void *p1, uint p2);

	/// <summary>
	/// Two constructor overloads exist, one default and one copying from another exception.
	/// Exception_Destruct runs the matching destructor.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern exception *Exception_Construct(exception *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Exception_Destruct(exception *p0);

	/// <summary>
	/// Returns a pointer owned by the string object. It is valid only while that object lives and
	/// is not modified.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern sbyte *StdString_CStr(std.basic_string *p0);

	/// <summary>
	/// Used by WMSInstanceInfo_OpenFile, which stores the returned stream in the instance and
	/// treats null as failure.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern _iobuf *OpenFile(char *p0, int p1, bool p2);

	/// <summary>
	/// WMSInstanceInfo_OpenFile calls this to fill an empty file-name buffer before opening, with
	/// null as the second argument.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void tempname(char *p0, char *p1);

	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int fclose2(_iobuf *p0);

	/// <summary>
	/// WMSInstanceInfo_WriteFile passes the whole buffer as one item of nLen bytes, so a nonzero
	/// result is taken as success.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint fwrite2(void *p0, uint p1, uint p2, _iobuf *p3);

	/// <summary>
	/// WMSInstanceInfo_WriteFile calls this with mode 3 and a null third argument, and treats a
	/// null result as failure.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern _iobuf *ReopenFile(_iobuf *p0, int p1, int *p2);

	/// <summary>
	/// Returns a one-byte bool. WMSInstanceInfo_NeedNewImage calls it with mode 0 on the cached
	/// file path.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool FileAccessible(char *p0, int p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern exception *Exception_Construct(exception *p0, exception *p1);

	/// <summary>
	/// The DRECT overload of the integer-rectangle routine above.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void InitRectForMerging(DRECT *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int remove2(char *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void funregister_file(_iobuf *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern CSYS *InitCSYSFromCodeSpaceCodeString(char *p0, bool p1);

	/// <summary>
	/// Both RectIsEmpty overloads return one-byte bools. The DRECT and LRECT forms are chosen by
	/// pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool RectIsEmpty(DRECT *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void IntersectRects(DRECT *p0, DRECT *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void SetRect(DRECT *p0, double p1, double p2, double p3, double p4);

	/// <summary>
	/// The datum is selected by a 16-bit code, and its details are written into the caller's
	/// DATUM_INFO.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void GetDatumInfo(short p0, DATUM_INFO *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SpecialName]
	[SuppressUnmanagedCodeSecurity]
	public static extern cColor *cColor_Construct(cColor *p0, uint p1);

	/// <summary>
	/// The Win32 conversion from a code page to UTF-16. Passing -1 as the source length converts
	/// through the terminator. A destination size of 0 returns the required character count instead
	/// of writing anything.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int MultiByteToWideChar(uint p0, uint p1, sbyte *p2, int p3, char *p4, int p5);

	/// <summary>
	/// Returns a C# int, since a Windows C long is 32 bits.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int DoubleToLong(double p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool RectIsEmpty(LRECT *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void IntersectRects(LRECT *p0, LRECT *p1);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub88();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub89();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub90();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub91();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub92();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub93();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub94();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub95();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub96();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub97();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub98();

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void UnmanagedStub99();

	/// <summary>
	/// Called by WMSImageInfo_GetRect1 and GetRect2 before they read the rectangles, so callers see
	/// freshly computed values.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void WMSImageInfoImpl_UpdateRects(WMSImageInfoImpl *p0);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern CSYS *WMSImageInfoImpl_GetCSys(WMSImageInfoImpl *p0);

	/// <summary>
	/// MtlContainer_Destruct forwards to this after reinterpreting its pointer as a std container.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void StdContainer_Destruct(std.container *p0);

	/// <summary>
	/// Distance supplies the default bidirectional tag so that this overload is chosen. The result
	/// comes back through the uint pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void BidirectionalDistance(std._Tree.iterator p0, std._Tree.iterator p1, uint *p2, std.bidirectional_iterator_tag p3);

	/// <summary>
	/// Runtime start-up and shutdown, called by DllEnsureInit and DllForceTerm. Their int results
	/// are ignored by those wrappers.
	/// </summary>
	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __crt_dll_initialize();

	[DllImport("MIRuntime")]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int __crt_dll_terminate();
	/// <summary>
	/// Forwards to falloc_ unchanged. MarshalAs(U1) on both flags and the result keeps each bool at
	/// one byte when this method is called from native code.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] public static unsafe bool AllocateBuffer(uint size, void** pPtr, [MarshalAs(UnmanagedType.U1)] bool Pool, [MarshalAs(UnmanagedType.U1)] bool zeroMem) { return falloc_(size, pPtr, Pool, zeroMem); }
	/// <summary>
	/// Runs native runtime initialization. The returned status is dropped, so a failed start-up is
	/// not reported here.
	/// </summary>
	public static void DllEnsureInit()
	{
		__crt_dll_initialize();
	}
	/// <summary>
	/// Counterpart of DllEnsureInit. Its status is likewise discarded.
	/// </summary>
	public static void DllForceTerm()
	{
		__crt_dll_terminate();
	}
	/// <summary>
	/// Reads a pointer stored 1048 bytes into the writer. The two path buffers sit at 4 and 524,
	/// each 520 bytes, which is 260 UTF-16 characters, so together they end at 1044, four bytes
	/// before this field.
	/// </summary>
	public static unsafe MIGridEngine* ContinuousGridWrite_GetGridEngine(ContinuousGridWriteImpl* r)
	{
		return *(MIGridEngine**)((byte*)r + 1048);
	}
	/// <summary>
	/// Returns an interior pointer, not a copy, so writing through it edits the writer's stored
	/// path in place.
	/// </summary>
	public static unsafe char* ContinuousGridWrite_GetSecondaryPath(ContinuousGridWriteImpl* r)
	{
		return (char*)((byte*)r + 524);
	}
	/// <summary>
	/// The path buffer starts four bytes in, after the leading word of the object.
	/// </summary>
	public static unsafe char* ContinuousGridWrite_GetPrimaryPath(ContinuousGridWriteImpl* r)
	{
		return (char*)((byte*)r + 4);
	}
	/// <summary>
	/// The ImageInfo pointer passed in lies past the fields read here, so every offset is negative.
	/// Pointer fields sit at -1092, -1088 and -1084, four bytes apart, which fixes pointers at four
	/// bytes.
	/// </summary>
	public static unsafe ImageRegistrationInfo* ImageInfo_GetRegistrationInfo(ImageInfoImpl* r)
	{
		return *(ImageRegistrationInfo**)((byte*)r - 1088);
	}
	public static unsafe ImageStyles* ImageInfo_GetStyles(ImageInfoImpl* r)
	{
		return *(ImageStyles**)((byte*)r - 1084);
	}
	/// <summary>
	/// Layout order is engine at -1092, registration info at -1088, then styles at -1084. Changing
	/// any offset here must match the native object exactly.
	/// </summary>
	public static unsafe MIRasterEngine* ImageInfo_GetRasterEngine(ImageInfoImpl* r)
	{
		return *(MIRasterEngine**)((byte*)r - 1092);
	}
	/// <summary>
	/// Reads a 32-bit int stored four bytes before the handler-name buffer.
	/// </summary>
	public static unsafe int ImageInfo_GetValue(ImageInfoImpl* r)
	{
		return *(int*)((byte*)r - 1048);
	}
	/// <summary>
	/// The handler-name buffer runs from -1044 to -524: 520 bytes, or 260 characters, which matches
	/// the 260 limit in ImageInfo_SetHandlerName. The file-name buffer begins right after it.
	/// </summary>
	public static unsafe char* ImageInfo_GetHandlerName(ImageInfoImpl* r)
	{
		return (char*)((byte*)r - 1044);
	}
	public static unsafe char* ImageInfo_GetFileName(ImageInfoImpl* r)
	{
		return (char*)((byte*)r - 524);
	}
	/// <summary>
	/// The four RasterImageInfo_GetValue ints sit at -540, -536, -532 and -528, four bytes apart.
	/// The last one ends exactly where the name buffer at -524 starts.
	/// </summary>
	public static unsafe int RasterImageInfo_GetValue1(RasterImageInfoImpl* r)
	{
		return *(int*)((byte*)r - 540);
	}
	public static unsafe int RasterImageInfo_GetValue2(RasterImageInfoImpl* r)
	{
		return *(int*)((byte*)r - 536);
	}
	public static unsafe int RasterImageInfo_GetValue3(RasterImageInfoImpl* r)
	{
		return *(int*)((byte*)r - 532);
	}
	public static unsafe int RasterImageInfo_GetValue4(RasterImageInfoImpl* r)
	{
		return *(int*)((byte*)r - 528);
	}
	/// <summary>
	/// Reads a pointer at -544, between the flag byte at -548 and the first int at -540.
	/// </summary>
	public static unsafe void *RasterImageInfo_GetData(RasterImageInfoImpl* r)
	{
		return *(void**)((byte*)r - 544);
	}
	public static unsafe char* RasterImageInfo_GetName(RasterImageInfoImpl* r)
	{
		return (char*)((byte*)r - 524);
	}
	/// <summary>
	/// Any nonzero byte at -548 reads as true; only 0 reads as false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool RasterImageInfo_GetFlag(RasterImageInfoImpl* r)
	{
		return *((byte*)r - 548) != 0;
	}
	/// <summary>
	/// Reports success without reading any of its arguments, so no events are registered by this
	/// call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool RasterImageInfo_AttachEvents(RasterImageInfoImpl* r, MIChangeManager* pChangeManager, MIWMSEventSink* pClientID)
	{
		return true;
	}
	/// <summary>
	/// Does nothing; it is the counterpart of AttachEvents above, which registers nothing.
	/// </summary>
	public static unsafe void RasterImageInfo_DetachEvents(RasterImageInfoImpl* r, MIChangeManager* pChangeManager, MIWMSEventSink* pClientID)
	{
	}
	/// <summary>
	/// Both rectangle getters return interior pointers. Rect2 at -1632 and Rect1 at -1616 are 16
	/// bytes apart, the size of one LRECT of four ints, so the two rectangles are adjacent.
	/// </summary>
	public static unsafe LRECT* RasterImageInfo_GetRect1(RasterImageInfoImpl* r)
	{
		return (LRECT*)((byte*)r - 1616);
	}
	public static unsafe LRECT* RasterImageInfo_GetRect2(RasterImageInfoImpl* r)
	{
		return (LRECT*)((byte*)r - 1632);
	}
	/// <summary>
	/// Grid fields are packed at four-byte steps: data at -48, engine at -44, styles at -40. The
	/// two doubles follow at -36 and -28, eight bytes apart.
	/// </summary>
	public static unsafe GridStyles* GridImageInfo_GetStyles(GridImageInfoImpl* r)
	{
		return *(GridStyles**)((byte*)r - 40);
	}
	public static unsafe void *GridImageInfo_GetData(GridImageInfoImpl* r)
	{
		return *(void**)((byte*)r - 48);
	}
	/// <summary>
	/// Reads a double at an offset that is a multiple of four but not of eight. This is an
	/// unaligned read, which is allowed through a raw pointer on x86.
	/// </summary>
	public static unsafe double GridImageInfo_GetValue1(GridImageInfoImpl* r)
	{
		return *(double*)((byte*)r - 36);
	}
	public static unsafe double GridImageInfo_GetValue2(GridImageInfoImpl* r)
	{
		return *(double*)((byte*)r - 28);
	}
	public static unsafe MIGridEngine* GridImageInfo_GetGridEngine(GridImageInfoImpl* r)
	{
		return *(MIGridEngine**)((byte*)r - 44);
	}
	[return: MarshalAs(UnmanagedType.U2)]
	public static char miIsSpace([MarshalAs(UnmanagedType.U2)] char ch)
	{
		// Only tab, line feed, carriage return, form feed and space match. Vertical tab and
		// Unicode spaces such as U+00A0 fall to the default and give '\0'.
		switch (ch) {
		case '\t':
		case '\n':
		case '\r':
		case '\f':
		case ' ':
			return '\u0001';
		default:
			return '\0';
		}
	}
	/// <summary>
	/// Same path layout as the continuous-grid writer, with paths at 4 and 524. Here the engine
	/// pointer sits at 1044, immediately after the second 520-byte buffer, rather than at 1048.
	/// </summary>
	public static unsafe MIGridEngine* HillshadeWrite_GetGridEngine(HillshadeWriteImpl* r)
	{
		return *(MIGridEngine**)((byte*)r + 1044);
	}
	public static unsafe char* HillshadeWrite_GetPrimaryPath(HillshadeWriteImpl* r)
	{
		return (char*)((byte*)r + 4);
	}
	public static unsafe char* HillshadeWrite_GetSecondaryPath(HillshadeWriteImpl* r)
	{
		return (char*)((byte*)r + 524);
	}
	/// <summary>
	/// A null name leaves the stored name unchanged. Otherwise at most 260 characters are copied
	/// into the buffer at -1044, the same one ImageInfo_GetHandlerName returns.
	/// </summary>
	public static unsafe void ImageInfo_SetHandlerName(ImageInfoImpl* r, char* pszHandlerName)
	{
		if (pszHandlerName != null) {
			wcsncpy((char*)((byte*)r - 1044), pszHandlerName, 260);
		}
	}
	/// <summary>
	/// Reads the coordinate-system pointer four bytes into the registration object.
	/// </summary>
	public static unsafe CSYS* ImageRegistrationInfo_GetCSys(ImageRegistrationInfoImpl* r)
	{
		return *(CSYS**)((byte*)r + 4);
	}
	/// <summary>
	/// Clears all 36 bytes one by one, the same size CreateImageRegistrationInfo allocates. Every
	/// pointer field, including the one read by ImageRegistrationInfo_GetCSys, therefore starts as
	/// null.
	/// </summary>
	public static unsafe ImageRegistrationInfoImpl* ImageRegistrationInfo_Construct(ImageRegistrationInfoImpl* r)
	{
		for (int i = 0; i < 36; i++) {
			*((byte*)r + i) = 0;
		}
		return r;
	}
	/// <summary>
	/// Allocates 36 bytes natively and constructs them. The constructed flag ensures the memory is
	/// released only if construction throws; on success the caller owns the result.
	/// </summary>
	public static unsafe ImageRegistrationInfo* CreateImageRegistrationInfo()
	{
		ImageRegistrationInfoImpl* pInfo = (ImageRegistrationInfoImpl*)@new(36U);
		bool constructed = false;
		ImageRegistrationInfoImpl* result = null;
		try {
			// If @new returns null, no construction is tried, constructed still becomes true, and
			// the method returns null without calling delete.
			if (pInfo != null) {
				result = ImageRegistrationInfo_Construct(pInfo);
			}
			constructed = true;
		} finally {
			if (!constructed) {
				delete(pInfo);
			}
		}
		return (ImageRegistrationInfo*)result;
	}
	/// <summary>
	/// This and ImageRegistrationInfo_ControlPoints below are identical. Both return the collection
	/// embedded eight bytes into the object, not a separate allocation.
	/// </summary>
	public static unsafe ControlPointCollection* ImageRegistrationInfo_GetControlPoints(ImageRegistrationInfoImpl* r)
	{
		return (ControlPointCollection*)((byte*)r + 8);
	}
	public static unsafe ControlPointCollection* ImageRegistrationInfo_ControlPoints(ImageRegistrationInfoImpl* r)
	{
		return (ControlPointCollection*)((byte*)r + 8);
	}
	/// <summary>
	/// Fixes the first argument to 4 and passes null as the last, so callers supply only the error
	/// number, resource id and text.
	/// </summary>
	public static unsafe void Raster_SetError(int iErrorNum, int iResID, char *pchErrorString)
	{
		SetModuleError(4, iErrorNum, iResID, pchErrorString, null);
	}
	/// <summary>
	/// Recovers the WmsClient from the GCHandle stored as an int in the first word of the map
	/// definition. It then wraps the client and sink in a new receiver and stores a new strong
	/// handle to that receiver in the wrapper's first word.
	/// </summary>
	[SpecialName]
	public static unsafe WmsClientEventReceiverWrapper* WmsClientEventReceiverWrapper_Construct(WmsClientEventReceiverWrapper* r, WMSMapDefinition* pWMSMapDefinition, MIWMSEventSink* pClientID)
	{
		// The strong handle keeps the receiver alive even though only native memory refers to it.
		// It stays alive until the stored handle is freed.
		GCHandle receiver = GCHandle.Alloc(new WmsClientEventReceiver((WmsClient)((GCHandle)new IntPtr(*(int*)pWMSMapDefinition)).Target, pClientID));
		*(int*)r = ((IntPtr)receiver).ToInt32();
		return r;
	}
	/// <summary>
	/// Each NeedNew* getter and setter below converts the stored int back to a GCHandle and casts
	/// its target. A zero slot makes the conversion throw InvalidOperationException, and a target
	/// of another type makes the cast throw InvalidCastException.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool WmsClientEventReceiverWrapper_NeedNewImage(WmsClientEventReceiverWrapper* r)
	{
		return ((WmsClientEventReceiver)((GCHandle)new IntPtr(*(int*)r)).Target).NeedNewImage();
	}
	public static unsafe void WmsClientEventReceiverWrapper_NeedNewImage(WmsClientEventReceiverWrapper* r, [MarshalAs(UnmanagedType.U1)] bool bNeedNewImage)
	{
		((WmsClientEventReceiver)((GCHandle)new IntPtr(*(int*)r)).Target).NeedNewImage(bNeedNewImage);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool WmsClientEventReceiverWrapper_NeedNewCSys(WmsClientEventReceiverWrapper* r)
	{
		return ((WmsClientEventReceiver)((GCHandle)new IntPtr(*(int*)r)).Target).NeedNewCSys();
	}
	public static unsafe void WmsClientEventReceiverWrapper_NeedNewCSys(WmsClientEventReceiverWrapper* r, [MarshalAs(UnmanagedType.U1)] bool bNeedNewCSys)
	{
		((WmsClientEventReceiver)((GCHandle)new IntPtr(*(int*)r)).Target).NeedNewCSys(bNeedNewCSys);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool WmsClientEventReceiverWrapper_NeedNewBounds(WmsClientEventReceiverWrapper* r)
	{
		return ((WmsClientEventReceiver)((GCHandle)new IntPtr(*(int*)r)).Target).NeedNewBounds();
	}
	public static unsafe void WmsClientEventReceiverWrapper_NeedNewBounds(WmsClientEventReceiverWrapper* r, [MarshalAs(UnmanagedType.U1)] bool bNeedNewBounds)
	{
		((WmsClientEventReceiver)((GCHandle)new IntPtr(*(int*)r)).Target).NeedNewBounds(bNeedNewBounds);
	}
	/// <summary>
	/// Frees the handle and zeroes the slot so the managed object can be collected. A second call
	/// then sees 0, and the IntPtr-to-GCHandle conversion throws InvalidOperationException.
	/// </summary>
	public static unsafe void GcRoot_Release(GcRoot* r)
	{
		((GCHandle)new IntPtr(*(int*)r)).Free();
		*(int*)r = 0;
	}
	/// <summary>
	/// The two-argument placement form. The memory was not allocated by the matching placement new,
	/// so there is nothing to release.
	/// </summary>
	public static unsafe void delete(void *pMemory, void *pPlace)
	{
	}
	/// <summary>
	/// The message string lives 12 bytes into the exception object. The returned narrow pointer is
	/// owned by that string and valid only while the exception lives.
	/// </summary>
	public static unsafe sbyte *LogicError_What(std.logic_error* r)
	{
		return StdString_CStr((std.basic_string*)((byte*)r + 12));
	}
	/// <summary>
	/// Reads the path buffer at -556 and the map-definition pointer at -20 relative to the pointer
	/// given, both as in-place fields.
	/// </summary>
	public static unsafe char* WMSImageInfo_GetPath(WMSImageInfoImpl* r)
	{
		return (char*)((byte*)r - 556);
	}
	public static unsafe WMSMapDefinition* WMSImageInfo_GetMapDefinition(WMSImageInfoImpl* r)
	{
		return *(WMSMapDefinition**)((byte*)r - 20);
	}
	/// <summary>
	/// Opens the cached file lazily. The stream pointer lives at +524, just past the 520-byte name
	/// buffer starting at +4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool WMSInstanceInfo_OpenFile(WMSImageInfoImpl.WMSInstanceInfo* r)
	{
		// An already open stream is reused. A failed open leaves the slot null, so the next call
		// tries again.
		if (null == *(_iobuf**)((byte*)r + 524)) {
			char* pszFileName = (char*)((byte*)r + 4);
			// An empty name, where the first character is 0, is replaced by a generated temporary
			// name in the same buffer before opening. Later calls then reuse that name.
			if (0 == *pszFileName) {
				tempname(pszFileName, null);
			}
			*(_iobuf**)((byte*)r + 524) = OpenFile(pszFileName, 0, true);
		}
		return null != *(_iobuf**)((byte*)r + 524);
	}
	/// <summary>
	/// Writes the whole buffer in one go between a reopen and a close. If the reopen returns null,
	/// nothing is written and false is returned.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool WMSInstanceInfo_WriteFile(WMSImageInfoImpl.WMSInstanceInfo* r, void* pBuf, uint nLen)
	{
		bool result = false;
		// Mode 3 is passed to ReopenFile and the stored stream pointer is used for the write. The
		// reopen's return value is only checked for null.
		if (null != ReopenFile(*(_iobuf**)((byte*)r + 524), 3, null)) {
			result = (0 != fwrite2(pBuf, nLen, 1U, *(_iobuf**)((byte*)r + 524)));
			fclose2(*(_iobuf**)((byte*)r + 524));
		}
		return result;
	}
	/// <summary>
	/// Returns false, meaning the cached image can be reused, only when the receiver does not ask
	/// for a new image, the file at +4 is accessible, and the stored width and height at +528 and
	/// +532 match. The 32-byte area of interest at +536 must also be byte-for-byte equal to aoi.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static unsafe bool WMSInstanceInfo_NeedNewImage(WMSImageInfoImpl.WMSInstanceInfo* r, int width, int height, DRECT* aoi)
	{
		// The checks short-circuit left to right, so the receiver is asked first. For example, a
		// cache holding 800 by 600 with the same area and a readable file returns false for 800 by
		// 600 but true for 801 by 600.
		return !(!WmsClientEventReceiverWrapper_NeedNewImage(*(WmsClientEventReceiverWrapper**)((byte*)r + 572)) && FileAccessible((char*)((byte*)r + 4), 0) && *(int*)((byte*)r + 528) == width && *(int*)((byte*)r + 532) == height && memcmp((byte*)r + 536, aoi, 32U) == 0);
	}
	/// <summary>
	/// Forwards the flag to the receiver wrapper whose pointer is stored at +572, the same one the
	/// query overload reads.
	/// </summary>
	public static unsafe void WMSInstanceInfo_NeedNewImage(WMSImageInfoImpl.WMSInstanceInfo* r, [MarshalAs(UnmanagedType.U1)] bool bNeedNewImage)
	{
		WmsClientEventReceiverWrapper_NeedNewImage(*(WmsClientEventReceiverWrapper**)((byte*)r + 572), bNeedNewImage);
	}
	public static unsafe void MtlContainer_Destruct(mtl.Container* r)
	{
		StdContainer_Destruct((std.container*)r);
	}
	/// <summary>
	/// Steps back 1684 bytes to the start of the image object, refreshes its rectangles, then
	/// returns the one at +36. GetRect2 returns +20, 16 bytes earlier, the size of one LRECT.
	/// </summary>
	public static unsafe LRECT* WMSImageInfo_GetRect1(WMSImageInfoImpl* r)
	{
		WMSImageInfoImpl* pImageInfo = (WMSImageInfoImpl*)((byte*)r - 1684);
		WMSImageInfoImpl_UpdateRects(pImageInfo);
		return (LRECT*)((byte*)pImageInfo + 36);
	}
	public static unsafe LRECT* WMSImageInfo_GetRect2(WMSImageInfoImpl* r)
	{
		// UpdateRects must run before the read; otherwise the returned rectangle may hold stale
		// values.
		WMSImageInfoImpl* pImageInfo = (WMSImageInfoImpl*)((byte*)r - 1684);
		WMSImageInfoImpl_UpdateRects(pImageInfo);
		return (LRECT*)((byte*)pImageInfo + 20);
	}
	/// <summary>
	/// Uses the same 1684-byte adjustment as the rectangle getters before asking the native object
	/// for its coordinate system.
	/// </summary>
	public static unsafe CSYS* WMSImageInfo_GetCSys(WMSImageInfoImpl* r)
	{
		return WMSImageInfoImpl_GetCSys((WMSImageInfoImpl*)((byte*)r - 1684));
	}
	/// <summary>
	/// Same release pattern as GcRoot_Release: frees the handle to the WmsClient and zeroes the
	/// slot. Receivers built earlier hold their own reference to the client and are unaffected.
	/// </summary>
	public static unsafe void WMSMapDefinition_Release(WMSMapDefinition* r)
	{
		((GCHandle)new IntPtr(*(int*)r)).Free();
		*(int*)r = 0;
	}
	/// <summary>
	/// Allocates a second, independent handle to the same WmsClient rather than sharing the
	/// original. The source and the copy must each be freed separately.
	/// </summary>
	[SpecialName]
	public static unsafe ClientRoot* ClientRoot_Copy(ClientRoot* @return, ClientRoot* r)
	{
		GCHandle copy = GCHandle.Alloc(((GCHandle)new IntPtr(*(int*)r)).Target);
		*(int*)@return = ((IntPtr)copy).ToInt32();
		return @return;
	}
	/// <summary>
	/// Dereferences the stored handle. A zero slot throws, and a target that is not a WmsClient
	/// fails the cast.
	/// </summary>
	public static unsafe WmsClient ClientRoot_Get(ClientRoot* r)
	{
		return (WmsClient)((GCHandle)new IntPtr(*(int*)r)).Target;
	}
	/// <summary>
	/// Frees a subtree of native nodes. It recurses into the child pointer at +8 and walks the
	/// pointer at offset 0 in a loop, so recursion goes only one way down.
	/// </summary>
	public static unsafe void Tree_Erase(std._Tree* r, std._Tree_nod._Node *_Rootnode)
	{
		std._Tree_nod._Node* _Pnode = _Rootnode;
		// A nonzero byte at +21 marks a node where erasing stops. If the starting node is marked,
		// nothing is freed.
		if (0 == *((byte*)_Rootnode + 21)) {
			do {
				Tree_Erase(r, *(std._Tree_nod._Node**)((byte*)_Pnode + 8));
				_Pnode = *(std._Tree_nod._Node**)_Pnode;
				// Frees the node just processed, after its child at +8 has been erased and its
				// link at offset 0 has been read, so no freed memory is touched.
				delete(_Rootnode);
				_Rootnode = _Pnode;
			} while (0 == *((byte*)_Pnode + 21));
		}
	}
	/// <summary>
	/// A default-constructed bidirectional tag selects the overload that steps through tree
	/// iterators one at a time.
	/// </summary>
	public static unsafe void Distance(std._Tree.iterator _First, std._Tree.iterator _Last, uint* _Off)
	{
		std.bidirectional_iterator_tag _Iter_cat = default(std.bidirectional_iterator_tag);
		BidirectionalDistance(_First, _Last, _Off, _Iter_cat);
	}
	/// <summary>
	/// Reads the UTF-16 file name up to its terminator and wraps it in a FileInfo for a new
	/// WmsClient. A strong handle to that client is stored in the definition's first word, where
	/// WmsClientEventReceiverWrapper_Construct and ClientRoot_Get expect it.
	/// </summary>
	[SpecialName]
	public static unsafe WMSMapDefinition* WMSMapDefinition_Construct(WMSMapDefinition* @return, char *pchMapDefinitionFileName)
	{
		GCHandle client = GCHandle.Alloc(new WmsClient(new FileInfo(new string(pchMapDefinitionFileName))));
		*(int*)@return = ((IntPtr)client).ToInt32();
		return @return;
	}
}
