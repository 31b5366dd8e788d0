// Stand-in for DevExpress (DevExpress.Utils): a component holding a keyed list of images.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    /// <summary>Designer-written image data: the pictures a form's resources give the collection (read from a picture file the .resx names).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        private readonly List<Image> _images = new List<Image>();
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(Stream stream) { using (var img = Image.FromStream(stream)) _images.Add(new Bitmap(img)); }
        internal IList<Image> Images { get { return (IList<Image>)_images ?? new Image[0]; } }
    }

    /// <summary>The images of an <see cref="ImageCollection"/>, each with an optional key.</summary>
    public class Images : IEnumerable
    {
        private readonly ImageCollection _owner;
        private readonly List<Image> _images = new List<Image>();
        private readonly List<string> _keys = new List<string>();

        internal Images(ImageCollection owner) { _owner = owner; }

        public int Count { get { return _images.Count; } }

        public Image this[int index] { get { return index >= 0 && index < _images.Count ? _images[index] : null; } }

        public Image this[string key]
        {
            get { int i = _keys.IndexOf(key); return i < 0 ? null : _images[i]; }
        }

        public string[] Keys { get { return _keys.ToArray(); } }

        public int Add(Image image) { return Add(image, null); }

        public int Add(Image image, string key)
        {
            _images.Add(image);
            _keys.Add(key);
            return _images.Count - 1;
        }

        public void Insert(int index, Image image, string key)
        {
            index = Math.Max(0, Math.Min(index, _images.Count));
            _images.Insert(index, image);
            _keys.Insert(index, key);
        }

        public int IndexOf(Image image) { return image == null ? -1 : _images.IndexOf(image); }
        public int IndexOf(string key) { return _keys.IndexOf(key); }
        public bool ContainsKey(string key) { return _keys.Contains(key); }

        /// <summary>Names the image at <paramref name="index"/>; a missing image is filled by a blank one of the collection's size.</summary>
        public void SetKeyName(int index, string name)
        {
            while (_images.Count <= index)
            {
                _images.Add(new Bitmap(Math.Max(1, _owner.ImageSize.Width), Math.Max(1, _owner.ImageSize.Height)));
                _keys.Add(null);
            }
            _keys[index] = name;
        }

        public void RemoveAt(int index) { _images.RemoveAt(index); _keys.RemoveAt(index); }
        public void Clear() { _images.Clear(); _keys.Clear(); }
        public IEnumerator GetEnumerator() { return _images.GetEnumerator(); }
        public List<Image> InnerImages { get { return _images; } }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new Images(this); ImageSize = new Size(16, 16); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public Images Images { get; private set; }
        public Size ImageSize { get; set; }
        /// <summary>
        /// Only stored here, so images keep every pixel, while DevExpress shows this colour as
        /// transparent in the collection's images.
        /// </summary>
        public Color TransparentColor { get; set; }
        /// <summary>Setting it puts the streamer's pictures in place of the collection's.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return _imageStream; }
            set
            {
                _imageStream = value;
                if (value == null) return;
                Images.Clear();
                foreach (var img in value.Images) Images.Add(img);
            }
        }
        private ImageCollectionStreamer _imageStream;

        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string key) { Images.Add(image, key); }

        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
            Images.Insert(index, image ?? new Bitmap(ImageSize.Width, ImageSize.Height), name);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The image at <paramref name="index"/> of an ImageCollection or ImageList, or null.</summary>
        public static Image GetImageListImage(object images, int index)
        {
            if (images is ImageCollection ic) return ic.Images[index];
            if (images is System.Windows.Forms.ImageList il && index >= 0 && index < il.Images.Count) return il.Images[index];
            return null;
        }
    }
}
