// Stand-in de DevExpress.Utils / DevExpress.Images (colecciones de imágenes) sobre System.Windows.Forms.
// Las bibliotecas de imágenes incluidas de DevExpress no existen aquí: sus imágenes son mapas vacíos (las svg, null).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollectionStreamer
    {
    }

    public class Images
    {
        readonly List<Image> imagenes = new List<Image>();
        readonly Dictionary<int, string> nombres = new Dictionary<int, string>();

        public Image this[int i] => i >= 0 && i < imagenes.Count ? imagenes[i] : null;

        public void SetKeyName(int index, string name)
        {
            nombres[index] = name;
        }

        internal void Insertar(int index, Image imagen)
        {
            imagenes.Insert(Math.Max(0, Math.Min(index, imagenes.Count)), imagen);
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();

        public void InsertGalleryImage(string name, string galleryName, Image image, int index)
        {
            Images.Insertar(index, image);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly List<string> claves = new List<string>();

        public SvgImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public void Add(string key, string uri)
        {
            claves.Add(key);
        }

        public Svg.SvgImage this[int index] => null;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        // Sin la galería de imágenes: una imagen vacía de 16x16 para quien la copie (new Bitmap(imagen)).
        public Image GetImage(string uri) => new Bitmap(16, 16);
    }
}
