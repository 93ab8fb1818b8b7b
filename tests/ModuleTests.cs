using System;
using System.IO;
using System.Runtime.InteropServices;
using MapInfo.Wms;
using QuasaRen;
using Xunit;

// Each test calls Module as the native half does: 4-byte handle slots and blocks laid out at the offsets the code reads.
public unsafe class ModuleTests
{
    /// <summary>
    /// Reads back the last error stored for a module number, giving the text as a char pointer and
    /// the code and resource id as out values.
    /// </summary>
    [DllImport("MIRuntime")]
    static extern char* GetModuleError(int module, out int error, out int resId);

    static string WriteMapDefinition()
    {
        // A new Guid per call keeps every test on its own file.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        File.WriteAllText(path, "<Layer Srs=\"EPSG:4326\" ImageFormat=\"image/png\" Bounds=\"-180,-90,180,90\" />");
        return path;
    }

    static int MapDefinition(string path)
    {
        int definition;
        // The path is pinned for the call, and the module writes the new handle into the int slot.
        fixed (char* p = path)
            Module.WMSMapDefinition_Construct((WMSMapDefinition*)&definition, p);
        return definition;
    }

    static int Wrapper(int definition)
    {
        int wrapper;
        // The null last argument constructs the tracking with no event sink.
        Module.WmsClientEventReceiverWrapper_Construct((WmsClientEventReceiverWrapper*)&wrapper, (WMSMapDefinition*)&definition, null);
        return wrapper;
    }

    static bool[] Flags(int wrapper)
    {
        var w = (WmsClientEventReceiverWrapper*)&wrapper;
        // The array order is image, coordinate system, bounds, matching every assertion below.
        return new[] { Module.WmsClientEventReceiverWrapper_NeedNewImage(w), Module.WmsClientEventReceiverWrapper_NeedNewCSys(w), Module.WmsClientEventReceiverWrapper_NeedNewBounds(w) };
    }

    static void ClearFlags(int wrapper)
    {
        var w = (WmsClientEventReceiverWrapper*)&wrapper;
        Module.WmsClientEventReceiverWrapper_NeedNewImage(w, false);
        Module.WmsClientEventReceiverWrapper_NeedNewCSys(w, false);
        Module.WmsClientEventReceiverWrapper_NeedNewBounds(w, false);
    }

    static byte[] Bytes(void* p, int length)
    {
        var bytes = new byte[length];
        Marshal.Copy((IntPtr)p, bytes, 0, length);
        return bytes;
    }

    static byte* ZeroedBlock(int length)
    {
        var block = (byte*)Marshal.AllocHGlobal(length);
        // AllocHGlobal does not zero memory, so a zero array is copied in before the module reads
        // any field.
        Marshal.Copy(new byte[length], 0, (IntPtr)block, length);
        return block;
    }

    [Fact]
    public void MapDefinitionMakesTheClientAndHandlesHandOnAndFreeIt()
    {
        int definition = MapDefinition(WriteMapDefinition()), copy;
        WmsClient client = Module.ClientRoot_Get((ClientRoot*)&definition);
        Assert.Equal(("EPSG:4326", "image/png", "-180,-90,180,90"), (client.Srs, client.ImageFormat, client.Bounds));

        Module.ClientRoot_Copy((ClientRoot*)&copy, (ClientRoot*)&definition);
        // The copy must be its own handle, yet after the original is released and its slot zeroed,
        // the same client stays reachable through the copy.
        Assert.NotEqual(definition, copy);
        Module.WMSMapDefinition_Release((WMSMapDefinition*)&definition);
        Assert.Equal(0, definition);
        Assert.Same(client, Module.ClientRoot_Get((ClientRoot*)&copy));
        Module.GcRoot_Release((GcRoot*)&copy);
        Assert.Equal(0, copy);
    }

    [Fact]
    public void MapDefinitionOfAMissingFileThrows()
    {
        // The client constructor loads the file with XmlDocument, which throws
        // FileNotFoundException for a missing file.
        Assert.Throws<FileNotFoundException>(() => MapDefinition(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
    }

    [Fact]
    public void ChangeTrackingSetsTheFlagOfEachEventUntilDisposed()
    {
        int definition = MapDefinition(WriteMapDefinition()), wrapper = Wrapper(definition);
        WmsClient client = Module.ClientRoot_Get((ClientRoot*)&definition);
        // All three flags are expected set straight after construction, before any property
        // change.
        Assert.Equal(new[] { true, true, true }, Flags(wrapper));

        ClearFlags(wrapper);
        client.Srs = "EPSG:3857";
        // Each property maps to one flag: Srs to the coordinate system, ImageFormat to the image,
        // Bounds to the bounds.
        Assert.Equal(new[] { false, true, false }, Flags(wrapper));
        ClearFlags(wrapper);
        client.ImageFormat = "image/jpeg";
        Assert.Equal(new[] { true, false, false }, Flags(wrapper));
        ClearFlags(wrapper);
        client.Bounds = "0,0,10,10";
        Assert.Equal(new[] { false, false, true }, Flags(wrapper));

        ClearFlags(wrapper);
        ((WmsClientEventReceiver)GCHandle.FromIntPtr(new IntPtr(wrapper)).Target).Dispose();
        client.Srs = "EPSG:4326";
        client.ImageFormat = "image/png";
        client.Bounds = "-180,-90,180,90";
        Assert.Equal(new[] { false, false, false }, Flags(wrapper));
    }

    [Fact]
    public void ImageCacheWritesTheImageAndNeedsANewOneOnlyForAnotherView()
    {
        int definition = MapDefinition(WriteMapDefinition()), wrapper = Wrapper(definition);
        // 580 bytes reach past offset 572, where an 8-byte pointer to the tracking slot is stored.
        byte* r = ZeroedBlock(580);
        *(WmsClientEventReceiverWrapper**)(r + 572) = (WmsClientEventReceiverWrapper*)&wrapper;
        var info = (WMSImageInfoImpl.WMSInstanceInfo*)r;
        double* aoi = stackalloc double[] { 0, 0, 10, 10 };
        double* otherAoi = stackalloc double[] { 0, 0, 20, 10 };
        // The first check on the fresh block is expected to ask for a new image.
        Assert.True(Module.WMSInstanceInfo_NeedNewImage(info, 256, 128, (DRECT*)aoi));

        Assert.True(Module.WMSInstanceInfo_OpenFile(info));
        // OpenFile is expected to leave the cache path at +4 as a null-terminated UTF-16 string.
        string path = new string((char*)(r + 4));
        fixed (byte* image = new byte[] { 1, 2, 3 })
            Assert.True(Module.WMSInstanceInfo_WriteFile(info, image, 3));
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));

        *(int*)(r + 528) = 256;
        *(int*)(r + 532) = 128;
        // Width, height and the four doubles of the area are recorded as the cached view.
        Buffer.MemoryCopy(aoi, r + 536, 32, 32);
        Module.WMSInstanceInfo_NeedNewImage(info, false);
        // With the view 256 by 128 over 0,0,10,10: the same view needs nothing, a wider area or a
        // taller size needs a new image, and so does an ImageFormat change through its flag.
        Assert.False(Module.WMSInstanceInfo_NeedNewImage(info, 256, 128, (DRECT*)aoi));
        Assert.True(Module.WMSInstanceInfo_NeedNewImage(info, 256, 128, (DRECT*)otherAoi));
        Assert.True(Module.WMSInstanceInfo_NeedNewImage(info, 256, 256, (DRECT*)aoi));
        Module.ClientRoot_Get((ClientRoot*)&definition).ImageFormat = "image/jpeg";
        Assert.True(Module.WMSInstanceInfo_NeedNewImage(info, 256, 128, (DRECT*)aoi));

        fixed (byte* image = new byte[] { 9 })
            Assert.True(Module.WMSInstanceInfo_WriteFile(info, image, 1));
        // A second write leaves only the new byte, so the file is replaced, not appended to.
        Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(path));
    }

    [Fact]
    public void ImageCacheCannotOpenAFileInAMissingFolder()
    {
        byte* r = ZeroedBlock(580);
        string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "image.png");
        fixed (char* path = missing)
            Buffer.MemoryCopy(path, r + 4, 520, 2 * missing.Length);
        Assert.False(Module.WMSInstanceInfo_OpenFile((WMSImageInfoImpl.WMSInstanceInfo*)r));
    }

    [Fact]
    public void RasterErrorIsKeptAsModuleFoursLastError()
    {
        fixed (char* text = "The server refused the request")
            Module.Raster_SetError(17, 4021, text);
        // The error set through Raster_SetError is expected under module number 4.
        char* kept = GetModuleError(4, out int error, out int resId);
        Assert.Equal((17, 4021, "The server refused the request"), (error, resId, new string(kept)));
    }

    [Fact]
    public void AllocateBufferGivesZeroedMemory()
    {
        void* p;
        Assert.True(Module.AllocateBuffer(64, &p, false, true));
        Assert.Equal(new byte[64], Bytes(p, 64));
    }

    [Fact]
    public void HandlerNameIsSetAndANullNameLeavesIt()
    {
        // The pointer lies 1092 bytes into a zeroed 1100-byte block.
        var r = (ImageInfoImpl*)(ZeroedBlock(1100) + 1092);
        fixed (char* name = "WMS")
            Module.ImageInfo_SetHandlerName(r, name);
        Module.ImageInfo_SetHandlerName(r, null);
        Assert.Equal("WMS", new string(Module.ImageInfo_GetHandlerName(r)));
    }

    [Fact]
    public void RegistrationInfoHasNoCoordinateSystemAndNoControlPoints()
    {
        var info = (ImageRegistrationInfoImpl*)Module.CreateImageRegistrationInfo();
        Assert.True(info != null);
        Assert.True(Module.ImageRegistrationInfo_GetCSys(info) == null);
        // The control points are expected to be 28 zero bytes.
        Assert.Equal(new byte[28], Bytes(Module.ImageRegistrationInfo_GetControlPoints(info), 28));
    }

    [Fact]
    public void MiIsSpaceKnowsTheFiveSpaces()
    {
        // Tab, newline, carriage return, form feed and space give 1; a letter and NUL give 0.
        foreach (char c in "\t\n\r\f ")
            Assert.Equal('\u0001', Module.miIsSpace(c));
        foreach (char c in "A\0")
            Assert.Equal('\0', Module.miIsSpace(c));
    }

    [Fact]
    public void CRuntimeStartsAndStops()
    {
        // Start and stop are called as a pair, as the host does.
        Module.DllEnsureInit();
        Module.DllForceTerm();
    }
}
