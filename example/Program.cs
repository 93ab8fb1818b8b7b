// The host's part, as MapInfo Professional's native half plays it for one WMS layer: start the module,
// make the map definition and the change tracking, keep the server's image in the cache, follow changes.
using System;
using System.IO;
using System.Runtime.InteropServices;
using MapInfo.Wms;

/// <summary>
/// Plays the host for one run: builds the layer, checks and fills the image cache, then changes the
/// layer and checks again.
/// </summary>
unsafe class Program
{
    static int Main(string[] args)
    {
        // Exit code 2 when the map definition and image paths are not both given.
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: mono Example.exe MAP_DEFINITION IMAGE");
            return 2;
        }
        // The image is read before the module starts, so a missing file throws before any native
        // setup.
        byte[] image = File.ReadAllBytes(args[1]);
        Module.DllEnsureInit();

        // Each slot receives a handle from the module; the tests recover the receiver from the
        // wrapper slot with GCHandle.FromIntPtr.
        int definition, wrapper;
        fixed (char* path = Path.GetFullPath(args[0]))
            Module.WMSMapDefinition_Construct((WMSMapDefinition*)&definition, path);
        // The null argument attaches no event sink to the tracking.
        Module.WmsClientEventReceiverWrapper_Construct((WmsClientEventReceiverWrapper*)&wrapper, (WMSMapDefinition*)&definition, null);
        var changes = (WmsClientEventReceiverWrapper*)&wrapper;
        WmsClient client = Module.ClientRoot_Get((ClientRoot*)&definition);
        Console.WriteLine("layer: " + client.Srs + ", " + client.ImageFormat + ", bounds " + client.Bounds);
        // Only the coordinate-system and bounds flags are cleared here; the image flag stays set
        // from construction.
        Module.WmsClientEventReceiverWrapper_NeedNewCSys(changes, false);
        Module.WmsClientEventReceiverWrapper_NeedNewBounds(changes, false);

        // The native half's WMSInstanceInfo: cache path at +4, file at +524, the view at +528, change tracking at +572.
        byte* r = (byte*)Marshal.AllocHGlobal(580);
        // AllocHGlobal leaves memory uninitialised, so the block is zeroed before the module reads
        // its fields.
        Marshal.Copy(new byte[580], 0, (IntPtr)r, 580);
        *(WmsClientEventReceiverWrapper**)(r + 572) = changes;
        var info = (WMSImageInfoImpl.WMSInstanceInfo*)r;
        int width = 800, height = 400;
        // Four doubles, 32 bytes, the size copied into the block at +536.
        double* aoi = stackalloc double[] { -180, -90, 180, 90 };

        bool needNewImage = Module.WMSInstanceInfo_NeedNewImage(info, width, height, (DRECT*)aoi);
        Console.WriteLine("need a new image: " + needNewImage);
        if (needNewImage)
        {
            Console.WriteLine("cache file opened: " + Module.WMSInstanceInfo_OpenFile(info));
            fixed (byte* bytes = image)
                Console.WriteLine("image written: " + Module.WMSInstanceInfo_WriteFile(info, bytes, (uint)image.Length));
            *(int*)(r + 528) = width;
            *(int*)(r + 532) = height;
            Buffer.MemoryCopy(aoi, r + 536, 32, 32);
            // Clears the image flag so only a later view or layer change asks again.
            Module.WMSInstanceInfo_NeedNewImage(info, false);
        }
        // The module wrote the cache path as a null-terminated UTF-16 string, which this
        // constructor reads up to the terminator.
        string cacheFile = new string((char*)(r + 4));
        Console.WriteLine("cache file: " + cacheFile + " (" + new FileInfo(cacheFile).Length + " bytes)");
        Console.WriteLine("same view, need a new image: " + Module.WMSInstanceInfo_NeedNewImage(info, width, height, (DRECT*)aoi));

        // Each setter raises its event: Srs sets the coordinate-system flag, ImageFormat the image
        // flag.
        client.Srs = "EPSG:3857";
        client.ImageFormat = "image/jpeg";
        Console.WriteLine("after a new Srs and ImageFormat: NeedNewImage " + Module.WmsClientEventReceiverWrapper_NeedNewImage(changes)
            + ", NeedNewCSys " + Module.WmsClientEventReceiverWrapper_NeedNewCSys(changes)
            + ", NeedNewBounds " + Module.WmsClientEventReceiverWrapper_NeedNewBounds(changes));
        // The set image flag makes the same view need a new image again.
        Console.WriteLine("same view, need a new image: " + Module.WMSInstanceInfo_NeedNewImage(info, width, height, (DRECT*)aoi));

        // The tracking is released before the definition whose client it follows.
        Module.GcRoot_Release((GcRoot*)&wrapper);
        Module.WMSMapDefinition_Release((WMSMapDefinition*)&definition);
        // Freed only after the last call that reads the block.
        Marshal.FreeHGlobal((IntPtr)r);
        // Pairs with DllEnsureInit at the start.
        Module.DllForceTerm();
        return 0;
    }
}
