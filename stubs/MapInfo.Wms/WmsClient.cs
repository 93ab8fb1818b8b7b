// Stand-in for MapInfo's WMS client library (MapInfo.Wms.dll), which no registry serves: only what the
// module calls. A map definition is an XML file whose root element holds the layer's Srs, ImageFormat and
// Bounds as attributes; the host changes the layer through the properties, and each change raises its event.
using System.IO;
using System.Xml;

namespace MapInfo.Wms
{
    public class WmsClient
    {
        public delegate void ClientImagePropertiesChangedHandler(WmsClient pWmsClient);
        public delegate void ClientSrsChangedHandler(WmsClient pWmsClient);
        public delegate void ClientBoundsChangedHandler(WmsClient pWmsClient);

        public event ClientImagePropertiesChangedHandler ClientImagePropertiesChanged;
        public event ClientSrsChangedHandler ClientSrsChanged;
        public event ClientBoundsChangedHandler ClientBoundsChanged;

        private string srs;
        private string imageFormat;
        private string bounds;

        public WmsClient(FileInfo mapDefinition)
        {
            XmlDocument document = new XmlDocument();
            document.Load(mapDefinition.FullName);
            this.srs = document.DocumentElement.GetAttribute("Srs");
            this.imageFormat = document.DocumentElement.GetAttribute("ImageFormat");
            this.bounds = document.DocumentElement.GetAttribute("Bounds");
        }

        public string Srs
        {
            get { return this.srs; }
            set
            {
                if (value != this.srs)
                {
                    this.srs = value;
                    this.ClientSrsChanged?.Invoke(this);
                }
            }
        }

        public string ImageFormat
        {
            get { return this.imageFormat; }
            set
            {
                if (value != this.imageFormat)
                {
                    this.imageFormat = value;
                    this.ClientImagePropertiesChanged?.Invoke(this);
                }
            }
        }

        public string Bounds
        {
            get { return this.bounds; }
            set
            {
                if (value != this.bounds)
                {
                    this.bounds = value;
                    this.ClientBoundsChanged?.Invoke(this);
                }
            }
        }
    }
}
