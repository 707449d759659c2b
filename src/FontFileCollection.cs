using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;

namespace NorveVio
{
    /// <summary>
    /// Шрифты из файлов программы. Hands out each family of the private collection where a font
    /// made from it can be measured, and otherwise the installed family of the same name: under
    /// Mono, libgdiplus does not find a family whose file was added after the collection was made.
    /// </summary>
    class FontFileCollection
    {
        private PrivateFontCollection fonts = new PrivateFontCollection();
        private FontFamily[] families;

        public void AddFontFile(string filename)
        {
            fonts.AddFontFile(filename);
            families = null;
        }

        /// <summary>
        /// Worked out once per added file, since list boxes ask for it on every item they draw.
        /// </summary>
        public FontFamily[] Families
        {
            get
            {
                if (families != null)
                    return families;
                return families = fonts.Families.Select(family =>
                {
                    try
                    {
                        using (Font font = new Font(family, 10)) font.GetHeight();
                        return family;
                    }
                    catch (ArgumentException)
                    {
                        return new FontFamily(family.Name);
                    }
                }).ToArray();
            }
        }
    }
}
