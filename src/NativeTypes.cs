// The native half's types: the module uses them only through pointers or as opaque values.

internal struct cColor { }
/// <summary>
/// Being empty, these types carry no layout; the program and tests only form pointers to them, cast
/// from raw blocks or int slots.
/// </summary>
internal struct RasterImageInfoImpl { }
internal struct LRECT { }
internal struct WMSImageInfoImpl
{
	/// <summary>
	/// Its fields are reached only through byte offsets on an unmanaged block that callers lay out
	/// themselves.
	/// </summary>
	internal struct WMSInstanceInfo { }
}
/// <summary>
/// A pointer of this type points at the 4-byte slot holding the tracking handle.
/// </summary>
internal struct WmsClientEventReceiverWrapper { }
internal struct ImageInfoImpl { }
internal struct CSYS { }
internal struct exception { }
internal struct _iobuf { }
internal struct DRECT { }
internal struct WMSMapDefinition { }
internal struct MIWMSEventSink { }
internal struct GridImageInfoImpl { }
/// <summary>
/// Both are cast from the same int slots as the definition and the tracking, to read the client or
/// release the handle.
/// </summary>
internal struct ClientRoot { }
internal struct GcRoot { }
internal struct HINSTANCE__ { }
internal struct cResourceDLL { }
internal struct cResourceHandle { }
internal struct MIGridEngine { }
internal struct ImageRegistrationInfoImpl { }
internal struct ImageRegistrationInfo { }
internal struct HillshadeWriteImpl { }
internal struct ContinuousGridWriteImpl { }
internal struct MIChangeManager { }
internal struct ImageStyles { }
internal struct GridStyles { }
internal struct ControlPointCollection { }
internal struct tagRGBQUAD { }
internal struct _s__ThrowInfo { }
internal struct _GUID { }
internal struct ProjectionAlias { }
internal struct Metadata { }
internal struct MIRasterEngine { }
internal struct LPNT { }
internal struct DPNT { }
internal struct DATUM_INFO { }
internal struct AFFINE_INFO { }

namespace std
{
	/// <summary>
	/// These name native library types so that signatures using them can be spelled; nothing reads
	/// their contents.
	/// </summary>
	internal struct basic_string { }
	internal struct container { }
	internal struct _Tree
	{
		internal struct iterator { }
	}
	internal struct _Tree_nod
	{
		internal struct _Node { }
	}
	internal struct bidirectional_iterator_tag { }
	internal struct logic_error { }
}

namespace mtl
{
	internal struct Container { }
}
