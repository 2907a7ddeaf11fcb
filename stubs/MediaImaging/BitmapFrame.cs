// Stand-in for WPF's System.Windows.Media.Imaging.BitmapFrame and BitmapMetadata (PresentationCore),
// which Mono lacks. It reads a picture's metadata through System.Drawing's property items and
// offers only the members that Photo Manager calls.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace System.Windows.Media.Imaging
{
    public class BitmapFrame
    {
        public BitmapMetadata Metadata { get; private set; }

        /// <summary>
        /// Decodes the picture in the stream and reads its metadata. A stream that holds no
        /// picture throws. The stream stays open for the caller to close. libgdiplus gives the
        /// property items only of a picture loaded from a file, so a file stream's picture is
        /// loaded by its path.
        /// </summary>
        public static BitmapFrame Create(Stream bitmapStream)
        {
            FileStream FS = bitmapStream as FileStream;
            using (Image Picture = FS != null ? Image.FromFile(FS.Name) : Image.FromStream(bitmapStream))
            {
                return new BitmapFrame { Metadata = new BitmapMetadata(Picture) };
            }
        }
    }

    public class BitmapMetadata
    {
        public string DateTaken { get; private set; }
        public string ApplicationName { get; private set; }
        public ReadOnlyCollection<string> Author { get; private set; }
        public string CameraManufacturer { get; private set; }
        public string CameraModel { get; private set; }
        public string Comment { get; private set; }
        public string Copyright { get; private set; }
        // A frame made by a decoder belongs to no dispatcher.
        public object Dispatcher { get { return null; } }
        public string Format { get; private set; }
        public ReadOnlyCollection<string> Keywords { get; private set; }
        // No tag of the picture gives a metadata location.
        public string Location { get { return null; } }
        public int Rating { get; private set; }
        public string Subject { get; private set; }
        public string Title { get; private set; }

        internal BitmapMetadata(Image Picture)
        {
            string Taken = Ascii(Picture, 36867);
            // EXIF writes "yyyy:MM:dd HH:mm:ss"; the text given back is one DateTime.Parse reads.
            if (Taken != null)
                DateTaken = DateTime.ParseExact(Taken, "yyyy:MM:dd HH:mm:ss", CultureInfo.InvariantCulture).ToString();
            CameraManufacturer = Ascii(Picture, 271);
            CameraModel = Ascii(Picture, 272);
            ApplicationName = Ascii(Picture, 305);
            Author = List(Ascii(Picture, 315));
            Copyright = Ascii(Picture, 33432);
            Title = Ascii(Picture, 270);
            Comment = Unicode(Picture, 40092);
            Keywords = List(Unicode(Picture, 40094));
            Subject = Unicode(Picture, 40095);
            PropertyItem RatingItem = Item(Picture, 18246);
            if (RatingItem != null)
                Rating = BitConverter.ToUInt16(RatingItem.Value, 0);
            Format = FormatName(Picture.RawFormat);
        }

        static PropertyItem Item(Image Picture, int Id)
        {
            return Picture.PropertyItems.FirstOrDefault(p => p.Id == Id);
        }

        static string Ascii(Image Picture, int Id)
        {
            PropertyItem Found = Item(Picture, Id);
            return Found == null ? null : Encoding.UTF8.GetString(Found.Value).TrimEnd('\0');
        }

        // The XP tags hold UTF-16 text.
        static string Unicode(Image Picture, int Id)
        {
            PropertyItem Found = Item(Picture, Id);
            return Found == null ? null : Encoding.Unicode.GetString(Found.Value).TrimEnd('\0');
        }

        // Authors and keywords are stored as one text separated by semicolons.
        static ReadOnlyCollection<string> List(string Value)
        {
            return Value == null ? null : new ReadOnlyCollection<string>(Value.Split(';').Select(x => x.Trim()).ToList());
        }

        static string FormatName(ImageFormat Raw)
        {
            if (Raw.Equals(ImageFormat.Jpeg)) return "jpg";
            if (Raw.Equals(ImageFormat.Png)) return "png";
            if (Raw.Equals(ImageFormat.Gif)) return "gif";
            if (Raw.Equals(ImageFormat.Bmp)) return "bmp";
            if (Raw.Equals(ImageFormat.Tiff)) return "tiff";
            return Raw.ToString().ToLower();
        }
    }
}
