/*
 * Connects managed code to native SDK and C runtime entry points, and keeps track of module load,
 * unload and exit. Strings become null-terminated byte arrays before they reach native code.
 * Managed objects sit behind GCHandle values that are stored as 64-bit integers in native slots:
 * Alloc writes an empty handle, Set fills its target, Get reads it, and Free releases it and
 * writes zero. InitializeModule counts the load, records a stage message in a GCHandle-backed
 * slot, marks native state ready and registers OnUnloadEvent. On unload, or after a failed load,
 * the count drops and the app-domain exit list runs; the last unload also runs the module exit
 * list and resets the flags. Exit lists are AllocHGlobal arrays of function pointers, stored
 * encoded and run in reverse, and a nesting count creates and frees the lock object kept in
 * ManagedHandleSlot.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;
using alnonex.fileupdate;
using alnonex.mcapi;
using alnonex.t2sdk;
using Native;
using std;

internal partial class Module1
{
	// Fields
	[FixedAddressValueType]
	internal static int ExitInProgress;

	/// <summary>
	/// ExitHandlerStateA, C, K and M are touched here only by their Reset methods, which write
	/// default(ExitHandlerState).
	/// </summary>
	[FixedAddressValueType]
	internal static ExitHandlerState ExitHandlerStateA;

	[FixedAddressValueType]
	internal static ExitHandlerState ExitHandlerStateC;

	/// <summary>
	/// InitializeModuleCore sets this to 1 right after registering OnUnloadEvent, and
	/// ResetUnloadRegistration sets it back to 0; while it is 0, OnUnloadEvent returns without
	/// doing anything.
	/// </summary>
	[FixedAddressValueType]
	internal static int UnloadEventRegistered;

	/// <summary>
	/// Only ClearExitRequested writes this flag, setting it to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool ExitRequested;

	[FixedAddressValueType]
	internal static ExitHandlerState ExitHandlerStateK;

	[FixedAddressValueType]
	internal static ExitHandlerState ExitHandlerStateM;

	/// <summary>
	/// Encoded end of the app-domain exit list. _initatexit_app_domain sets it equal to the begin
	/// pointer to mean an empty list, and RunExitList decodes it to find where to start calling
	/// backward.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value for the lock object that EnterLock and ExitLock use. Null means there is
	/// no lock object; FreeLockHandle sets it back to null after freeing the handle.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* ManagedHandleSlot;

	/// <summary>
	/// Counts EnsureNestingInitialized calls that LeaveNesting has not yet matched. It is reset to
	/// 0 whenever a new lock object is created, and the lock handle is freed when a decrement
	/// brings it to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int AtExitNestingCount;

	/// <summary>
	/// Capacity of the app-domain exit list in entries: 32 function pointers of 8 bytes each fill
	/// the 256-byte block allocated in a 64-bit process.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Encoded start of the app-domain exit list. It is null before _initatexit_app_domain runs and
	/// after RunExitList frees the block, which keeps the list from running or being freed twice.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// ExitCallbackCleanup clears this flag. NeedsInitialization counts it as pending work only
	/// when HasPerProcessState is true.
	/// </summary>
	internal static bool PerProcessInitialized;

	/// <summary>
	/// ExitCallbackCleanup clears this flag. NeedsInitialization checks it only when HasNativeState
	/// is true.
	/// </summary>
	internal static bool NativeInitialized;

	/// <summary>
	/// MarkNativeStateReady sets this during InitializeDefaultDomain, and IsNativeStateReady
	/// reports it.
	/// </summary>
	internal static bool NativeStateReady;

	/// <summary>
	/// When this is true, ExitCallbackCleanup calls _cexit, resets the startup state and clears the
	/// flag.
	/// </summary>
	internal static bool NativeInitializedByModule;

	/// <summary>
	/// Number of live InitializeModule loads. Every path that decrements it checks for 0, and only
	/// the caller that reaches 0 runs RunExitCleanup.
	/// </summary>
	internal static int ModuleLoadCount;

	/// <summary>
	/// Encoded start of the module exit list. _initatexit_m sets it, and RunExitList frees the
	/// block and nulls it from _exit_callback.
	/// </summary>
	internal static unsafe delegate*<void>* __onexitbegin_m;

	internal static unsafe delegate*<void>* __onexitend_m;

	/// <summary>
	/// Capacity of the module exit list in entries, set to 32 alongside the 256-byte allocation.
	/// </summary>
	internal static ulong __exit_list_size_m;

	/// <summary>
	/// Starts at uint.MaxValue, so __scrt_is_safe_for_managed_code returns true until 0 or 1 is
	/// stored here.
	/// </summary>
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	/// <summary>
	/// NeedsInitialization requires this to be default (0); ExitCallbackCleanup resets it when the
	/// module did the native startup.
	/// </summary>
	internal static NativeStartupState __scrt_current_native_startup_state;

	// Methods
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Exit-list pointers are stored in their EncodePointer form, and RunExitList passes them
	/// through DecodePointer before dereferencing them.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// The t2sdk imports take raw pointers, so any managed buffer passed in, such as an
	/// EncodeStringBytes result, must stay pinned for the length of the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "EncodeEx", SetLastError = true)]
	internal unsafe static extern int EncodeEx(sbyte* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Encode", SetLastError = true)]
	internal unsafe static extern sbyte* Encode(sbyte* p0, sbyte* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetPackVersion", SetLastError = true)]
	internal unsafe static extern int GetPackVersion(void* lpBuffer);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetVersionInfo", SetLastError = true)]
	internal static extern int GetVersionInfo();

	/// <summary>
	/// The libstdc++ imports bind by Itanium-mangled names to the array and scalar forms of
	/// operator new and operator delete.
	/// </summary>
	[DllImport("libstdc++.so.6", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ZdaPv", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteArray(void* p0);

	[DllImport("libstdc++.so.6", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_Znam", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* NewArray(ulong p0);

	[DllImport("libstdc++.so.6", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_Znwm", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(ulong size);

	/// <summary>
	/// AssignExceptionPtr and ReleaseExceptionPtr forward to this pair.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__ExceptionPtrCopy", SetLastError = true)]
	internal unsafe static extern void __ExceptionPtrCopy(void* target, void* source);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__ExceptionPtrDestroy", SetLastError = true)]
	internal unsafe static extern void __ExceptionPtrDestroy(void* pointer);

	[DllImport("libstdc++.so.6", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ZdaPvm", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteArray(void* p0, ulong p1);

	[DllImport("libstdc++.so.6", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ZdlPvm", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__std_exception_destroy", SetLastError = true)]
	internal unsafe static extern void __std_exception_destroy(NativeException* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__std_exception_copy", SetLastError = true)]
	internal unsafe static extern void __std_exception_copy(NativeException* p0, NativeException* p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewConfig", SetLastError = true)]
	internal unsafe static extern NativeConfig* NewConfig();

	/// <summary>
	/// CopyStringToFixedBuffer calls this with a fixed destination size of 257.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("ucrtbase", CallingConvention = CallingConvention.Cdecl, EntryPoint = "strncpy_s", SetLastError = true)]
	internal unsafe static extern int strncpy_s(sbyte* destination, ulong size, sbyte* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewYJGMParam", SetLastError = true)]
	internal unsafe static extern NativeParameters* NewYJGMParam();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewConnection", SetLastError = true)]
	internal unsafe static extern NativeConnection* NewConnection(NativeConfig* lpConfig);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewESBMessage", SetLastError = true)]
	internal unsafe static extern NativeMessage* NewESBMessage(int p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "WideCharToMultiByte", SetLastError = true)]
	internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "MultiByteToWideChar", SetLastError = true)]
	internal unsafe static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ProcessNativeString", SetLastError = true)]
	internal unsafe static extern void ProcessNativeString(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("ucrtbase", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_invalid_parameter_noinfo_noreturn", SetLastError = true)]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_CxxThrowException", SetLastError = true)]
	internal unsafe static extern void _CxxThrowException(void* p0, ExceptionInfo* p1);

	/// <summary>
	/// Unlike a plain copy, memmove handles overlapping source and destination ranges; MoveBytes
	/// forwards to it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memmove", SetLastError = true)]
	internal unsafe static extern void* memmove(void* destination, void* source, ulong count);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewFilter", SetLastError = true)]
	internal unsafe static extern NativeFilter* NewFilter();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetProxyNetWorkSpeed", SetLastError = true)]
	internal unsafe static extern int GetProxyNetWorkSpeed(NativeUnPacker* lpRequest, NativePacker* lpResult, uint uiTimeout);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetNetWorkSpeed", SetLastError = true)]
	internal unsafe static extern int GetNetWorkSpeed(sbyte* p0, int p1, NativePacker* p2);

	/// <summary>
	/// Memory from malloc must go back through free, not through the operator delete imports.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc", CallingConvention = CallingConvention.Cdecl, EntryPoint = "malloc", SetLastError = true)]
	internal unsafe static extern void* malloc(ulong size);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewUnPacker", SetLastError = true)]
	internal unsafe static extern NativeUnPacker* NewUnPacker(void* lpBuffer, uint iLen);

	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewUnPackerV1", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeUnPacker* NewUnPackerV1(void* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewPacker", SetLastError = true)]
	internal unsafe static extern NativePacker* NewPacker(int iVersion);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc", CallingConvention = CallingConvention.Cdecl, EntryPoint = "free", SetLastError = true)]
	internal unsafe static extern void free(void* ptr);

	[DllImport("t2sdk", CallingConvention = CallingConvention.Cdecl, EntryPoint = "NewSubscribeParam", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeSubscribeParam* NewSubscribeParam();

	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__FrameUnwindFilter", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(FrameUnwindContext* p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__current_exception_context", SetLastError = true)]
	internal unsafe static extern void** __current_exception_context();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libstdc++.so.6", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_ZSt9terminatev", SetLastError = true)]
	internal static extern void terminate();

	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__current_exception", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void** __current_exception();

	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_getFiberPtrId", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// ExitCallbackCleanup calls _cexit only when NativeInitializedByModule is true.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("ucrtbase", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_cexit", SetLastError = true)]
	internal static extern void _cexit();

	[SuppressUnmanagedCodeSecurity]
	[DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Sleep", SetLastError = true)]
	internal static extern void Sleep(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[DllImport("libc", CallingConvention = CallingConvention.Cdecl, EntryPoint = "abort", SetLastError = true)]
	internal static extern void abort();

	[DllImport("vcruntime140", CallingConvention = CallingConvention.Cdecl, EntryPoint = "__security_init_cookie", SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __security_init_cookie();

	/// <summary>
	/// Destroys the exception pointer held at pointer through the C++ runtime.
	/// </summary>
	internal unsafe static void ReleaseExceptionPtr(ExceptionPointer* pointer)
	{
		__ExceptionPtrDestroy(pointer);
	}

	/// <summary>
	/// Copies _Rhs into target through the runtime and returns target, so the call can be used as
	/// an assignment expression.
	/// </summary>
	internal unsafe static ExceptionPointer* AssignExceptionPtr(ExceptionPointer* target, ExceptionPointer* _Rhs)
	{
		__ExceptionPtrCopy(target, _Rhs);
		return target;
	}

	/// <summary>
	/// Copies the first 8 bytes of _Parent into box, or writes 0 when _Parent is null, so box never
	/// keeps its earlier contents.
	/// </summary>
	internal unsafe static void CopyHandleValue(NativeHandleBox* box, NativeHandleSource* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)box = *(long*)_Parent;
			return;
		}
		*(long*)box = 0L;
	}

	/// <summary>
	/// Returns a null-terminated byte array, encoded with GB18030 when TextEncodings supplies it
	/// and with Encoding.Default otherwise. Null or empty input gives a single zero byte rather
	/// than null, so callers can always pin element 0. Example: "ab" encodes to two bytes, and the
	/// result is {0x61, 0x62, 0}.
	/// </summary>
	internal static byte[] EncodeStringBytesA(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		// The extra slot holds the terminating zero after the encoded bytes.
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	/// <summary>
	/// Reads the 64-bit value stored at handle, converts it back to a GCHandle and casts the
	/// target. A slot zeroed by FreeFileUpdateHandle makes the conversion throw
	/// InvalidOperationException, and a target of another type throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CT2FileUpdateInterface GetFileUpdateInterface(FileUpdateHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		return (CT2FileUpdateInterface)gchandle.Target;
	}

	/// <summary>
	/// Placement form: it ignores size and the tag and returns _Where unchanged, so the object is
	/// constructed in memory the caller supplies.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, NothrowTag tag)
	{
		return _Where;
	}

	/// <summary>
	/// Works the same way as EncodeStringBytesA: an empty input gives {0}, and otherwise the
	/// encoded bytes are followed by one zero.
	/// </summary>
	internal static byte[] EncodeStringBytesB(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	/// <summary>
	/// Works like GetFileUpdateInterface, but for the subscribe handle slot.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CT2SubscribeInterface GetSubscribeInterface(SubscribeHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		return (CT2SubscribeInterface)gchandle.Target;
	}

	/// <summary>
	/// Identical to GetSubscribeInterface.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CT2SubscribeInterface GetSubscribeInterfaceAlt(SubscribeHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		return (CT2SubscribeInterface)gchandle.Target;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagA3 tag)
	{
		return _Where;
	}

	/// <summary>
	/// Works the same way as EncodeStringBytesA.
	/// </summary>
	internal static byte[] EncodeStringBytesC(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagCV tag)
	{
		return _Where;
	}

	/// <summary>
	/// Works the same way as EncodeStringBytesA.
	/// </summary>
	internal static byte[] EncodeStringBytesD(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	/// <summary>
	/// Returns 0 without writing to *ppv.
	/// </summary>
	internal unsafe static uint QuerySubCallback(CAppSubCallbackInterface* self, sbyte* iid, IKnown** ppv)
	{
		return 0u;
	}

	internal unsafe static uint AddRefSubCallback(CAppSubCallbackInterface* self)
	{
		return 0u;
	}

	internal unsafe static uint ReleaseSubCallback(CAppSubCallbackInterface* self)
	{
		return 0u;
	}

	/// <summary>
	/// Returns 0 without writing to *ppv.
	/// </summary>
	internal unsafe static uint QueryFileUpdateCallback(CAppFileUpdateCallbackInterface* self, sbyte* iid, IKnown** ppv)
	{
		return 0u;
	}

	internal unsafe static uint AddRefFileUpdateCallback(CAppFileUpdateCallbackInterface* self)
	{
		return 0u;
	}

	internal unsafe static uint ReleaseFileUpdateCallback(CAppFileUpdateCallbackInterface* self)
	{
		return 0u;
	}

	/// <summary>
	/// Returns 0 without writing to *ppv.
	/// </summary>
	internal unsafe static uint QueryCallback(CCallback* self, sbyte* iid, IKnown** ppv)
	{
		return 0u;
	}

	internal unsafe static uint AddRefCallback(CCallback* self)
	{
		return 0u;
	}

	internal unsafe static uint ReleaseCallback(CCallback* self)
	{
		return 0u;
	}

	internal unsafe static void OnRequestData(CCallback* self, NativeConnection* lpConnection, int hSend, NativeReturnData* lpRetData, void* lpUnpackerOrStr, int nResult)
	{
	}

	internal unsafe static void OnMessageReceived(CCallback* self, NativeConnection* lpConnection, int hSend, NativeMessageRecord* lpMsg)
	{
	}

	internal unsafe static void OnPushDataReceived(CCallback* self, NativeConnection* lpConnection, int hSend, void* lpData, int nLength)
	{
	}

	/// <summary>
	/// Returns 0 and leaves *lpPieceSize and *lpBulkReceiveID as the caller set them.
	/// </summary>
	internal unsafe static int OnBulkReceiveStart(CCallback* self, NativeConnection* lpConnection, uint uiLength, sbyte* szComment, sbyte* szFileName, uint* lpPieceSize, int* lpBulkReceiveID)
	{
		return 0;
	}

	internal unsafe static void OnBulkReceiveProgress(CCallback* self, NativeConnection* lpConnection, int lpBulkReceiveID, uint uiLength, uint uiReceivedLength)
	{
	}

	internal unsafe static void OnBulkReceiveChunk(CCallback* self, NativeConnection* lpConnection, int lpBulkReceiveID, void* lpData, uint uiLength)
	{
	}

	internal unsafe static void OnBulkSendProgress(CCallback* self, NativeConnection* lpConnection, int iBulkSendID, uint uiLength, uint uiSentLength)
	{
	}

	internal unsafe static void OnBulkSendError(CCallback* self, NativeConnection* lpConnection, int iBulkSendID, int iError)
	{
	}

	internal unsafe static void OnRequestCompleted(CCallback* self, NativeConnection* lpConnection, int hSend, void* lpUnpackerOrStr, int nResult)
	{
	}

	/// <summary>
	/// Returns the CT2CallbackInterface held by the GCHandle in the slot; the slot must come from
	/// AllocCallbackHandle and must not yet have been freed.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CT2CallbackInterface GetCallbackFromHandle(CallbackHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		return (CT2CallbackInterface)gchandle.Target;
	}

	/// <summary>
	/// Replaces the target of the existing GCHandle in place. The 64-bit slot value stays the same,
	/// so the handle has to be allocated first.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static CallbackHandle* SetCallbackHandle(CallbackHandle* handle, CT2CallbackInterface t)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Frees the GCHandle and then zeroes the slot, so a later Get, Set or Free on the same slot
	/// throws instead of reaching a freed handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeCallbackHandle(CallbackHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Allocates a Normal GCHandle with a null target and writes its IntPtr as a 64-bit integer.
	/// Each Alloc needs exactly one matching Free, or the handle stays allocated.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static CallbackHandle* AllocCallbackHandle(CallbackHandle* handle)
	{
		*(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return handle;
	}

	/// <summary>
	/// Works the same way as GetCallbackFromHandle, with a CT2Connection target.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CT2Connection GetConnectionFromHandle(ConnectionHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		return (CT2Connection)gchandle.Target;
	}

	/// <summary>
	/// Identical to GetConnectionFromHandle.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CT2Connection GetConnectionFromHandleAlt(ConnectionHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		return (CT2Connection)gchandle.Target;
	}

	/// <summary>
	/// Same in-place target replacement as SetCallbackHandle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ConnectionHandle* SetConnectionHandle(ConnectionHandle* handle, CT2Connection t)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeConnectionHandle(ConnectionHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Same empty-handle allocation as AllocCallbackHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ConnectionHandle* AllocConnectionHandle(ConnectionHandle* handle)
	{
		*(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return handle;
	}

	/// <summary>
	/// Sets the target on a handle from AllocFileUpdateHandle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static FileUpdateHandle* SetFileUpdateHandle(FileUpdateHandle* handle, CT2FileUpdateInterface t)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Target = t;
		return handle;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeFileUpdateHandle(FileUpdateHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Free();
		*(long*)handle = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static FileUpdateHandle* AllocFileUpdateHandle(FileUpdateHandle* handle)
	{
		*(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return handle;
	}

	/// <summary>
	/// Sets the target on a handle from AllocSubscribeHandle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static SubscribeHandle* SetSubscribeHandle(SubscribeHandle* handle, CT2SubscribeInterface t)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Target = t;
		return handle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSubscribeHandle(SubscribeHandle* handle)
	{
		IntPtr value = new(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Same empty-handle allocation as the other Alloc methods.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static SubscribeHandle* AllocSubscribeHandle(SubscribeHandle* handle)
	{
		*(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return handle;
	}

	/// <summary>
	/// The destination is always treated as 257 bytes. strncpy_s copies up to _Count characters
	/// plus a terminator, and returns a nonzero error code instead of truncating when they do not
	/// fit.
	/// </summary>
	internal unsafe static int CopyStringToFixedBuffer(NativeStringBuffer* _Destination, sbyte* _Source, ulong _Count)
	{
		return strncpy_s((sbyte*)_Destination, 257uL, _Source, _Count);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagC4 tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal static long GetMaxLongValue()
	{
		return long.MaxValue;
	}

	/// <summary>
	/// Goes straight to the operator new import; AllocateBuffer and AllocateAligned route counts of
	/// 4096 or more through here.
	/// </summary>
	internal unsafe static void* AllocateBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	internal static ulong PassThroughLength(ulong _Len)
	{
		return _Len;
	}

	internal unsafe static void InitializeAllocator(NativeAllocator* allocator)
	{
	}

	internal unsafe static void InitializeAllocatorWithTraits(NativeAllocator* allocator, NativeAllocatorTraits* traits)
	{
	}

	internal unsafe static NativeRange* InitRangeWithAllocator(NativeRange* range, NativeAllocatorTraits* traits, NativeAllocator* allocator)
	{
		return range;
	}

	internal unsafe static void DestroyRange(NativeRange* range)
	{
	}

	internal static byte[] EncodeStringBytesE(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void DestroyStdAllocatorBase(StdAllocatorBase* allocator)
	{
	}

	internal unsafe static void DestroyStdContainerBase(StdContainerBase* container)
	{
	}

	internal unsafe static NativeIterator* CastStdIteratorToNative(StdIteratorBase* iterator)
	{
		return (NativeIterator*)iterator;
	}

	internal unsafe static void DestroyStdStringBuffer(StdContainerBase.StdStringBuffer* buffer)
	{
	}

	/// <summary>
	/// Returns the pointer to the larger value and keeps _Left on a tie. Example: 5 and 5 returns
	/// _Left, and 3 and 9 returns _Right.
	/// </summary>
	internal unsafe static ulong* MaxUlongPointer(ulong* _Left, ulong* _Right)
	{
		return *_Left >= *_Right ? _Left : _Right;
	}

	internal unsafe static NativeIterator* CastStdAllocatorToNative(StdAllocatorBase* allocator)
	{
		return (NativeIterator*)allocator;
	}

	internal unsafe static void AssignByte(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static sbyte* MoveBytes(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	internal unsafe static StdIteratorBase* ForwardStdIterator(StdIteratorBase* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeIterator* ForwardNativeIterator(NativeIterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyBytePointer(sbyte** _Obj)
	{
	}

	internal unsafe static void SwapNativeIterators(NativeIterator* _Left, NativeIterator* _Right)
	{
	}

	internal unsafe static sbyte* IdentityBytePointer(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static StdContainerBase* ForwardStdContainer(StdContainerBase* _Val)
	{
		return _Val;
	}

	internal unsafe static StdContainerBase* ForwardStdContainerAlt(StdContainerBase* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// long.MaxValue converted to ulong, which is half of GetNativeMaxSize's ulong.MaxValue.
	/// </summary>
	internal unsafe static ulong MaxStdSize(StdIteratorBase* iterator)
	{
		return long.MaxValue;
	}

	internal unsafe static sbyte* AllocateBuffer(NativeIterator* iterator, ulong _Count)
	{
		void* result;
		if (_Count >= 4096uL)
		{
			result = AllocateBytes(_Count);
		}
		else if (_Count != 0uL)
		{
			result = @new(_Count);
		}
		else
		{
			result = null;
		}
		return (sbyte*)result;
	}

	internal unsafe static NativeIterator* IdentityNativeIterator(NativeIterator* iterator)
	{
		return iterator;
	}

	internal unsafe static NativeIterator* CastStdIteratorToNativeAlt(StdIteratorBase* iterator)
	{
		return (NativeIterator*)iterator;
	}

	internal unsafe static StdContainerBase.StdStringBuffer* IdentityStdStringBuffer(StdContainerBase.StdStringBuffer* buffer)
	{
		return buffer;
	}

	internal unsafe static ulong GetNativeMaxSize(NativeIterator* iterator)
	{
		return ulong.MaxValue;
	}

	internal unsafe static NativeIterator* CastStdAllocatorToNativeAlt(StdAllocatorBase* allocator)
	{
		return (NativeIterator*)allocator;
	}

	internal unsafe static NativeIterator* IdentityNativeIteratorCopy(NativeIterator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 8-byte pointer value stored at value into _Obj.
	/// </summary>
	internal unsafe static void AssignBytePointer(sbyte** _Obj, sbyte** value)
	{
		*(long*)_Obj = *(long*)value;
	}

	/// <summary>
	/// Returns the pointer to the smaller value and keeps _Left on a tie. Example: 3 and 7 returns
	/// _Left, and 7 and 3 returns _Right.
	/// </summary>
	internal unsafe static ulong* MinUlongPointer(ulong* _Left, ulong* _Right)
	{
		return *_Right >= *_Left ? _Left : _Right;
	}

	/// <summary>
	/// Uses the same size thresholds as AllocateBuffer: 4096 or more goes through AllocateBytes, a
	/// smaller nonzero size goes to operator new, and zero gives null.
	/// </summary>
	internal unsafe static void* AllocateAligned(ulong _Bytes)
	{
		if (_Bytes >= 4096uL)
		{
			return AllocateBytes(_Bytes);
		}
		if (_Bytes != 0uL)
		{
			return @new(_Bytes);
		}
		return null;
	}

	internal static ulong IdentityCount(ulong _Count)
	{
		return _Count;
	}

	internal unsafe static sbyte** IdentityBytePointerRef(sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static sbyte** ForwardBytePointerRef(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagC1 tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesF(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagC0 tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesG(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagDf tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesH(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagDn tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesI(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	/// <summary>
	/// Works like EncodeStringBytesA but always uses UTF-8. Example: "é" becomes {0xC3, 0xA9, 0}.
	/// </summary>
	internal static byte[] EncodeStringUtf8Bytes(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] bytes = Encoding.UTF8.GetBytes(szValue);
		int num = bytes.Length;
		byte[] array = new byte[num + 1];
		Buffer.BlockCopy(bytes, 0, array, 0, num);
		array[bytes.Length] = 0;
		return array;
	}

	/// <summary>
	/// Returns IntPtr.Zero for null or empty input. Otherwise the result is unmanaged memory that
	/// the caller must release with Marshal.FreeHGlobal.
	/// </summary>
	internal static IntPtr ToAnsiHGlobal(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return IntPtr.Zero;
		}
		return Marshal.StringToHGlobalAnsi(szValue);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagDw tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesJ(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagEf tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesK(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagEn tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesL(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagEv tag)
	{
		return _Where;
	}

	internal static byte[] EncodeStringBytesM(string szValue)
	{
		if (string.IsNullOrEmpty(szValue))
		{
			return new byte[1];
		}
		byte[] array = TextEncodings.Gb18030Encoding == null ? Encoding.Default.GetBytes(szValue) : TextEncodings.Gb18030Encoding.GetBytes(szValue);
		int num = array.Length;
		byte[] array2 = new byte[num + 1];
		Buffer.BlockCopy(array, 0, array2, 0, num);
		array2[array.Length] = 0;
		return array2;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementTagFd tag)
	{
		return _Where;
	}

	/// <summary>
	/// Widens count to ulong and forwards it to the element-by-element overload.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}

	/// <summary>
	/// Always throws, carrying both the exception from the failed load and the one raised while
	/// undoing it.
	/// </summary>
	internal static void ThrowNestedException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadNestedException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleException(string errorMessage)
	{
		throw new NativeModuleException(errorMessage);
	}

	internal static void ThrowModuleExceptionWithInner(string errorMessage, Exception innerException)
	{
		throw new NativeModuleException(errorMessage, innerException);
	}

	/// <summary>
	/// InitializeModule reaches this through RegisterUnloadEvents, passing OnUnloadEvent.
	/// </summary>
	internal static void RegisterUnloadHandler(EventHandler handler)
	{
		UnloadEvents.Instance.Register(handler);
	}

	/// <summary>
	/// Returns true only when the stored reason is above 1. The initial uint.MaxValue qualifies; 0
	/// and 1 do not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		return __scrt_native_dllmain_reason > 1u;
	}

	/// <summary>
	/// Ignores cookie and always returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveAndReturn(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// HasPerProcessState and HasNativeState both return false, so both halves fail and the result
	/// is always false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool NeedsInitialization()
	{
		return (HasPerProcessState() && !PerProcessInitialized) || (HasNativeState() && !NativeInitialized && __scrt_current_native_startup_state == 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNativeStateReady()
	{
		return NativeStateReady;
	}

	/// <summary>
	/// Once this is 0 again, OnUnloadEvent ignores unload events.
	/// </summary>
	internal static void ResetUnloadRegistration()
	{
		UnloadEventRegistered = 0;
	}

	/// <summary>
	/// Reopens the Interlocked.Exchange guard in OnUnloadEvent so that a later unload event can run
	/// cleanup again.
	/// </summary>
	internal static void ResetExitGuard()
	{
		ExitInProgress = 0;
	}

	internal static void ClearExitRequested()
	{
		ExitRequested = false;
	}

	internal static void ResetExitHandlerStateK()
	{
		ExitHandlerStateK = default(ExitHandlerState);
	}

	internal static void ResetExitHandlerStateA()
	{
		ExitHandlerStateA = default(ExitHandlerState);
	}

	internal static void ResetExitHandlerStateM()
	{
		ExitHandlerStateM = default(ExitHandlerState);
	}

	internal static void ResetExitHandlerStateC()
	{
		ExitHandlerStateC = default(ExitHandlerState);
	}

	/// <summary>
	/// The slot at the start of state is treated as an exception-message handle. The stage text is
	/// written first so that a failure at this point is reported with this message by
	/// InitializeModule.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultDomain(ModuleLoadState* state)
	{
		SetExceptionMessage((ExceptionMessageHandle*)state, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		MarkNativeStateReady();
	}

	/// <summary>
	/// The message is written before registering, so a throw from RegisterUnloadHandler is reported
	/// with the unload-events text.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void RegisterUnloadEvents(ModuleLoadState* state)
	{
		SetExceptionMessage((ExceptionMessageHandle*)state, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(OnUnloadEvent);
	}

	[SecurityCritical]
	internal static void InvokeAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the module exit list first and then clears the flags. _cexit runs only when this module
	/// did the native startup itself, and cookie is not read.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int ExitCallbackCleanup(void* cookie)
	{
		_exit_callback();
		PerProcessInitialized = false;
		if (NativeInitializedByModule)
		{
			_cexit();
			__scrt_current_native_startup_state = default(NativeStartupState);
			NativeInitializedByModule = false;
		}
		NativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// Interlocked.Exchange lets only the first event that finds ExitInProgress at 0 through; later
	/// events see 1 and return. The count is decremented before the app-domain list runs, so that
	/// list runs on each pass, while module cleanup runs only when the count reaches zero. Example:
	/// with a count of 1 it goes to 0, the app-domain list runs, then RunExitCleanup.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void OnUnloadEvent(object sender, EventArgs e)
	{
		if (UnloadEventRegistered != 0 && Interlocked.Exchange(ref ExitInProgress, 1) == 0)
		{
			bool lastUnload = Interlocked.Decrement(ref ModuleLoadCount) == 0;
			InvokeAppExitCallback();
			if (lastUnload)
			{
				RunExitCleanup();
			}
		}
	}

	/// <summary>
	/// Undoes the load count taken by a failed InitializeModule. Any exception raised during this
	/// cleanup is rethrown as a nested exception paired with innerException, or with null when the
	/// thrown object is not an Exception.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void CompleteModuleUnload(ModuleLoadState* state, Exception innerException)
	{
		try
		{
			bool lastUnload = Interlocked.Decrement(ref ModuleLoadCount) == 0;
			InvokeAppExitCallback();
			if (lastUnload)
			{
				RunExitCleanup();
			}
		}
		catch (Exception ex)
		{
			ThrowNestedException(innerException, ex);
		}
		catch
		{
			ThrowNestedException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the message handle in the first 8 bytes of state; FreeModuleHandle must release it
	/// later.
	/// </summary>
	[SecurityCritical]
	internal unsafe static ModuleLoadState* AllocateModuleHandle(ModuleLoadState* state)
	{
		AllocExceptionMessageHandle((ExceptionMessageHandle*)state);
		return state;
	}

	[SecurityCritical]
	internal unsafe static void FreeModuleHandle(ModuleLoadState* state)
	{
		FreeExceptionMessageHandle((ExceptionMessageHandle*)state);
	}

	/// <summary>
	/// loadCounted tells the catch blocks whether the count was taken, so a failure before the
	/// increment does not decrement ModuleLoadCount.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void InitializeModule(ModuleLoadState* state)
	{
		bool loadCounted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetExceptionMessage((ExceptionMessageHandle*)state, "The C++ module failed to load.\n");
			// The increment and the flag assignment sit in a finally block inside a constrained
			// region, so a thread abort cannot land between them and leave the count and the flag
			// out of step.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref ModuleLoadCount);
				loadCounted = true;
			}
			// Each stage overwrites the stored message before it does its work, so the message
			// reported on failure names the last stage that was entered.
			InitializeModuleCore(state);
		}
		catch (Exception ex)
		{
			if (loadCounted)
			{
				CompleteModuleUnload(state, ex);
			}
			// Reports the stage message together with the caught exception, after the unload path
			// has undone the load count.
			ThrowModuleExceptionWithInner(GetExceptionMessage((ExceptionMessageHandle*)state), ex);
		}
		catch
		{
			if (loadCounted)
			{
				CompleteModuleUnload(state, null);
			}
			ThrowModuleExceptionWithInner(GetExceptionMessage((ExceptionMessageHandle*)state), null);
		}
	}

	/// <summary>
	/// Returns the string target of the message handle; a zeroed slot makes the GCHandle conversion
	/// throw.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetExceptionMessage(ExceptionMessageHandle* handle)
	{
		IntPtr value = new IntPtr(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		return (string)gchandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ExceptionMessageHandle* SetExceptionMessage(ExceptionMessageHandle* handle, string t)
	{
		IntPtr value = new IntPtr(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Target = t;
		return handle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeExceptionMessageHandle(ExceptionMessageHandle* handle)
	{
		IntPtr value = new IntPtr(*(long*)handle);
		GCHandle gchandle = (GCHandle)value;
		gchandle.Free();
		*(long*)handle = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ExceptionMessageHandle* AllocExceptionMessageHandle(ExceptionMessageHandle* handle)
	{
		*(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return handle;
	}

	/// <summary>
	/// Returns the GCHandle boxed as ValueType, or null when the slot is empty, so callers can test
	/// for a lock object with a null check.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetLockHandle()
	{
		if (ManagedHandleSlot != null)
		{
			IntPtr value = new IntPtr(ManagedHandleSlot);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	/// <summary>
	/// Writes a new handle for value into the slot. IncrementNestingCount calls this only after
	/// HasLockObject has reported that there is none.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetLockObject(object value)
	{
		ManagedHandleSlot = null;
		AllocLockHandle(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasLockObject()
	{
		return GetLockObject() != null;
	}

	/// <summary>
	/// The first call creates the lock object and sets the count to 0 before incrementing it, so
	/// the count becomes 1. Example: two calls leave 2, and two DecrementNestingCount calls bring
	/// it to 0 and free the handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void IncrementNestingCount()
	{
		if (!HasLockObject())
		{
			SetLockObject(new object());
			AtExitNestingCount = 0;
		}
		AtExitNestingCount++;
	}

	/// <summary>
	/// Frees the lock handle once the count reaches 0; the next IncrementNestingCount then creates
	/// a new lock object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void DecrementNestingCount()
	{
		AtExitNestingCount--;
		if (AtExitNestingCount == 0)
		{
			FreeLockHandle();
		}
	}

	/// <summary>
	/// Monitor.Enter throws ArgumentNullException when there is no lock object, which is why
	/// TryEnterLock checks HasLockObject first.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock()
	{
		Monitor.Enter(GetLockObject());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitLock()
	{
		Monitor.Exit(GetLockObject());
	}

	/// <summary>
	/// Returns false without locking when there is no lock object, and true after entering the
	/// monitor.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (HasLockObject())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Exits the monitor only when a lock object exists; calling it without a matching enter makes
	/// Monitor.Exit throw SynchronizationLockException.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (HasLockObject())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Increments the nesting count, creating the lock object if needed, and then reports whether a
	/// lock object exists.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnsureNestingInitialized()
	{
		IncrementNestingCount();
		return HasLockObject();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void LeaveNesting()
	{
		DecrementNestingCount();
	}

	/// <summary>
	/// Returns 1 after setting up the module exit list, or 0 when no lock object is present
	/// afterward.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (EnsureNestingInitialized())
		{
			// 256 bytes hold 32 entries of 8 bytes. The begin pointer is stored encoded and end is
			// set equal to it, which marks the list as empty.
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_m = (delegate*<void>*)EncodePointer((void*)intPtr);
			__onexitend_m = __onexitbegin_m;
			__exit_list_size_m = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Sets up the app-domain exit list in the same way as _initatexit_m, but always returns 1.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (EnsureNestingInitialized())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer((void*)intPtr);
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetModuleHandleForType()
	{
		return typeof(ModuleMarker).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer value as a metadata token in this module, keeping only its low 32 bits,
	/// resolves it to a method handle and returns that method's entry point.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		return (delegate*<void*>)GetModuleHandleForType().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
	}

	/// <summary>
	/// Calls the entry at index 2 of the object's vtable with Cdecl, passing the object itself, and
	/// discards the result. A null pointer is skipped.
	/// </summary>
	internal unsafe static void ReleaseKnown(IKnown* known)
	{
		if (known != null)
		{
			((delegate* unmanaged[Cdecl]<IKnown*, uint>)known->VTable[2])(known);
		}
	}

	/// <summary>
	/// Runs destructor on count elements of size bytes, from the last element to the first.
	/// Example: with size 16 and count 3 it calls at ptr+32, ptr+16 and ptr+0; a count of 0 calls
	/// nothing.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
	{
		byte* element = (byte*)ptr + size * count;
		while (count-- > 0uL)
		{
			element -= size;
			destructor(element);
		}
	}

	/// <summary>
	/// Always false, which disables the per-process half of NeedsInitialization.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasPerProcessState()
	{
		return false;
	}

	/// <summary>
	/// Always false, which disables the native half of NeedsInitialization.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasNativeState()
	{
		return false;
	}

	internal static void MarkNativeStateReady()
	{
		NativeStateReady = true;
	}

	/// <summary>
	/// The steps run in order: mark native state ready, register the unload handler, then open the
	/// gate. Until the flag becomes 1, OnUnloadEvent ignores events.
	/// </summary>
	internal unsafe static void InitializeModuleCore(ModuleLoadState* state)
	{
		InitializeDefaultDomain(state);
		RegisterUnloadEvents(state);
		UnloadEventRegistered = 1;
	}

	/// <summary>
	/// Passes a null cookie; ExitCallbackCleanup does not read it.
	/// </summary>
	internal unsafe static void RunExitCleanup()
	{
		ExitCallbackCleanup(null);
	}

	internal unsafe static void _app_exit_callback()
	{
		RunExitList(ref __onexitbegin_app_domain, __onexitend_app_domain);
	}

	internal unsafe static void _exit_callback()
	{
		RunExitList(ref __onexitbegin_m, __onexitend_m);
	}

	/// <summary>
	/// Decodes both ends and calls the entries from end-1 down to first, so they run in reverse
	/// order of registration. It then frees the block and nulls begin through the ref parameter,
	/// which makes a second call do nothing. Example: entries f0, f1, f2 run as f2, f1, f0. end is
	/// captured at the call, so the loop does not reach entries added while it runs.
	/// </summary>
	internal unsafe static void RunExitList(ref delegate*<void>* begin, delegate*<void>* end)
	{
		if (begin != null)
		{
			delegate*<void>* first = (delegate*<void>*)DecodePointer(begin);
			delegate*<void>* last = (delegate*<void>*)DecodePointer(end);
			while (last > first)
			{
				last--;
				(*last)();
			}
			Marshal.FreeHGlobal((IntPtr)first);
			begin = null;
		}
	}

	/// <summary>
	/// Allocates a Normal GCHandle that keeps value alive and stores its raw value in
	/// ManagedHandleSlot.
	/// </summary>
	internal unsafe static void AllocLockHandle(object value)
	{
		ManagedHandleSlot = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	/// <summary>
	/// Returns null when the slot is empty, and otherwise the object the handle points to.
	/// </summary>
	internal static object GetLockObject()
	{
		ValueType handle = GetLockHandle();
		return handle == null ? null : ((GCHandle)handle).Target;
	}

	/// <summary>
	/// Does nothing when the slot is empty; otherwise it frees the handle and nulls the slot so
	/// that HasLockObject reports false.
	/// </summary>
	internal unsafe static void FreeLockHandle()
	{
		ValueType handle = GetLockHandle();
		if (handle != null)
		{
			((GCHandle)handle).Free();
			ManagedHandleSlot = null;
		}
	}
}
