/*
 * Tracks which parts of a WMS client's output are out of date, so a caller can poll whether the
 * image, coordinate system or bounds must be fetched again. The constructor subscribes three
 * private handlers to the client's change events, and each handler only raises its matching flag.
 * Callers read a flag, act on it, then clear it through the setter overload. Dispose detaches the
 * handlers.
 */
using System;

namespace QuasaRen
{
    partial class WmsClientEventReceiver
    {
        MapInfo.Wms.WmsClient pWmsClient;
        private bool bNeedNewImage;
        private bool bNeedNewCSys;
        private bool bNeedNewBounds;

        private unsafe MIWMSEventSink* clientID;

        public unsafe WmsClientEventReceiver(MapInfo.Wms.WmsClient pWmsClient, MIWMSEventSink* pClientID)
        {
            this.pWmsClient = pWmsClient;

            // All three start true, so the first poll asks for image, coordinate system and bounds
            // together.
            this.bNeedNewImage = true;
            this.bNeedNewCSys = true;
            this.bNeedNewBounds = true;
            this.clientID = pClientID;

            this.pWmsClient.ClientImagePropertiesChanged += new MapInfo.Wms.WmsClient.ClientImagePropertiesChangedHandler(ClientImagePropertiesChanged);
            this.pWmsClient.ClientSrsChanged += new MapInfo.Wms.WmsClient.ClientSrsChangedHandler(ClientSrsChanged);
            this.pWmsClient.ClientBoundsChanged += new MapInfo.Wms.WmsClient.ClientBoundsChangedHandler(ClientBoundsChanged);

            GC.KeepAlive(this.pWmsClient);
        }

        /// <summary>
        /// Callers pass false after refreshing the image; the next image-properties event sets it
        /// back to true.
        /// </summary>
        public void NeedNewImage(bool bNeedNewImage)
        {
            this.bNeedNewImage = bNeedNewImage;
        }

        public bool NeedNewImage()
        {
            return this.bNeedNewImage;
        }

        public void NeedNewCSys(bool bNeedNewCSys)
        {
            this.bNeedNewCSys = bNeedNewCSys;
        }

        public bool NeedNewCSys()
        {
            return this.bNeedNewCSys;
        }

        public void NeedNewBounds(bool bNeedNewBounds)
        {
            this.bNeedNewBounds = bNeedNewBounds;
        }

        public bool NeedNewBounds()
        {
            return this.bNeedNewBounds;
        }

        /// <summary>
        /// The client argument is ignored, so the bounds flag is raised whichever client fires the
        /// event.
        /// </summary>
        private void ClientBoundsChanged(MapInfo.Wms.WmsClient pWmsClient)
        {
            this.bNeedNewBounds = true;
        }

        private void ClientImagePropertiesChanged(MapInfo.Wms.WmsClient pWmsClient)
        {
            this.bNeedNewImage = true;
        }

        private void ClientSrsChanged(MapInfo.Wms.WmsClient pWmsClient)
        {
            this.bNeedNewCSys = true;
        }

        // The C++/CLI finalizer: detaches what the constructor attached.
        void Finalize()
        {
            // Removal works with a new delegate because delegates for the same method and target
            // compare equal.
            this.pWmsClient.ClientImagePropertiesChanged -= new MapInfo.Wms.WmsClient.ClientImagePropertiesChangedHandler(ClientImagePropertiesChanged);
            this.pWmsClient.ClientSrsChanged -= new MapInfo.Wms.WmsClient.ClientSrsChangedHandler(ClientSrsChanged);
            this.pWmsClient.ClientBoundsChanged -= new MapInfo.Wms.WmsClient.ClientBoundsChangedHandler(ClientBoundsChanged);
        }

        public void Dispose()
        {
            // Suppressing finalization first stops the detach from running again when the object
            // is collected.
            GC.SuppressFinalize(this);
            this.Finalize();
        }
    }
}
