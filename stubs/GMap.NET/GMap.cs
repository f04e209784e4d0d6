// Stand-in for GMap.NET (GMap.NET.Core and GMap.NET.WindowsForms), which no package registry
// serves. It holds only what Scheduling uses. Map tiles and Google's geocoder are outside
// servers: the control draws no tiles, only its EmptyTileColor, the markers of its overlays placed
// around Position at Zoom and the centre's coordinates, and the geocoder looks names up in
// gazetteer.txt, which lies beside this assembly.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            this.Lat = lat;
            this.Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    public enum AccessMode { ServerAndCache }

    public enum GeoCoderStatusCode { G_GEO_SUCCESS, G_GEO_UNKNOWN_ADDRESS }

    public enum MouseWheelZoomType { MousePositionAndCenter }

    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();

        public AccessMode Mode { get; set; }
    }

    /// <summary>
    /// The places of gazetteer.txt, one a line: name, latitude and longitude, tab-separated.
    /// </summary>
    internal static class Gazetteer
    {
        private static readonly string[] lines = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(Gazetteer).Assembly.Location), "gazetteer.txt"));

        /// <summary>
        /// The place whose name is the text or ends it after a comma, such as "Madison, WI" for
        /// "12 State St, Madison, WI", or null when no name fits.
        /// </summary>
        public static PointLatLng? Find(string text)
        {
            foreach (string line in lines)
            {
                string[] fields = line.Split('\t');
                if (text.Trim().Equals(fields[0], StringComparison.OrdinalIgnoreCase) || text.Trim().EndsWith(", " + fields[0], StringComparison.OrdinalIgnoreCase))
                    return new PointLatLng(double.Parse(fields[1], CultureInfo.InvariantCulture), double.Parse(fields[2], CultureInfo.InvariantCulture));
            }
            return null;
        }
    }
}

namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider OpenStreetMap = new GMapProvider();
    }

    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();

        public PointLatLng? GetPoint(string keywords, out GeoCoderStatusCode status)
        {
            PointLatLng? point = Gazetteer.Find(keywords);
            status = point == null ? GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS : GeoCoderStatusCode.G_GEO_SUCCESS;
            return point;
        }
    }
}

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow }

    public enum ScaleModes { Integer }

    public class GMapMarker
    {
        public GMapMarker(PointLatLng position)
        {
            this.Position = position;
        }

        public PointLatLng Position { get; set; }
    }

    public class GMapOverlay
    {
        private readonly List<GMapMarker> markers = new List<GMapMarker>();

        public GMapOverlay()
        {
        }

        public GMapOverlay(string id)
        {
        }

        public List<GMapMarker> Markers
        {
            get { return markers; }
        }
    }

    public class GMapControl : UserControl
    {
        private readonly List<GMapOverlay> overlays = new List<GMapOverlay>();
        private PointLatLng position;
        private double zoom;

        public GMapControl()
        {
            this.DoubleBuffered = true;
        }

        public float Bearing { get; set; }
        public bool CanDragMap { get; set; }
        public Color EmptyTileColor { get; set; }
        public bool GrayScaleMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; }
        public bool MarkersEnabled { get; set; }
        public int MaxZoom { get; set; }
        public int MinZoom { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool NegativeMode { get; set; }
        public bool PolygonsEnabled { get; set; }
        public int RetryLoadTile { get; set; }
        public bool RoutesEnabled { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        public bool ShowCenter { get; set; }
        public MouseButtons DragButton { get; set; }
        public GMapProvider MapProvider { get; set; }

        public List<GMapOverlay> Overlays
        {
            get { return overlays; }
        }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        public double Zoom
        {
            get { return zoom; }
            set { zoom = value; Invalidate(); }
        }

        /// <summary>
        /// Centres the map on the place the keywords name; elsewhere it stays where it is.
        /// </summary>
        public GeoCoderStatusCode SetPositionByKeywords(string keys)
        {
            GeoCoderStatusCode status;
            PointLatLng? point = GoogleMapProvider.Instance.GetPoint(keys, out status);
            if (point != null)
                Position = point.Value;
            return status;
        }

        /// <summary>
        /// The point in the control's pixels, in the Mercator projection of 256-pixel tiles at
        /// Zoom, with Position at the centre.
        /// </summary>
        private Point ToLocal(PointLatLng point)
        {
            double scale = 256 * Math.Pow(2, zoom);
            return new Point(
                Width / 2 + (int)Math.Round((point.Lng - position.Lng) / 360 * scale),
                Height / 2 + (int)Math.Round((MercatorY(position.Lat) - MercatorY(point.Lat)) / (2 * Math.PI) * scale));
        }

        private static double MercatorY(double lat)
        {
            double rad = lat * Math.PI / 180;
            return Math.Log(Math.Tan(rad) + 1 / Math.Cos(rad));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(EmptyTileColor);
            foreach (GMapOverlay overlay in overlays)
            {
                foreach (GMapMarker marker in overlay.Markers)
                {
                    Point p = ToLocal(marker.Position);
                    e.Graphics.DrawLine(Pens.DarkGreen, p.X, p.Y - 6, p.X, p.Y);
                    e.Graphics.FillEllipse(Brushes.LimeGreen, p.X - 6, p.Y - 18, 12, 12);
                }
            }
            string centre = position.Lat.ToString("0.0000", CultureInfo.InvariantCulture) + ", " + position.Lng.ToString("0.0000", CultureInfo.InvariantCulture) + "  zoom " + zoom;
            e.Graphics.DrawString(centre, Font, Brushes.White, 4, 4);
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { green }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng position, GMarkerGoogleType type) : base(position)
        {
        }
    }
}
