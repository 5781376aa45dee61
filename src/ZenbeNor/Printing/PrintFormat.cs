/*
 * Stores a named print layout (page settings plus column and row separator sizes), saves it as a
 * binary file in a Formats folder beside the executable, and loads every such file back as a list
 * sorted by name length. Because PageSettings is not serialized, the serialization callbacks copy
 * paper size, margins and orientation into plain fields before writing and rebuild a fresh
 * PageSettings from them after reading. Loading goes through a binder that accepts only a fixed
 * set of types. Cell is a row and column pair with a selection flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Drawing;

namespace ZenbeNor.Printing
{
    [Serializable]
    public class PrintFormat
    {
        private string _name = "format par défaut";
        /// <summary>
        /// Set only by the setters below when a value actually changes; Name changes do not set it.
        /// </summary>
        private bool _isDirty;

        [NonSerialized]
        private PageSettings _settings = new PageSettings();
        // Mono cannot serialize PageSettings (its PrinterSettings): a format keeps paper size, margins and orientation.
        private PaperSize _paperSize;
        private Margins _margins;
        private bool _landscape;

        private double _columnsSepWidth;
        private double _rowsSepHeight;

        /// <summary>
        /// Deserialization does not run this constructor or the field initializers, which is why
        /// OnDeserialized builds its own PageSettings.
        /// </summary>
        public PrintFormat()
        {
            _settings = new PageSettings();
        }

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            // Runs just before writing, so the three plain fields mirror whatever settings the
            // format holds at save time.
            _paperSize = _settings.PaperSize;
            _margins = _settings.Margins;
            _landscape = _settings.Landscape;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Without this the restored object would have a null _settings, and PageSettings and
            // PrintableArea would fail.
            _settings = new PageSettings();
            _settings.PaperSize = _paperSize;
            _settings.Margins = _margins;
            _settings.Landscape = _landscape;
        }

        public PageSettings PageSettings
        {
            get { return _settings; }
            set
            {
                // Compares references, so assigning the same PageSettings instance does not mark
                // the format dirty.
                if (_settings != value)
                {
                    _settings = value;
                    _isDirty = true;
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public double ColumnsSepWidth
        {
            get { return _columnsSepWidth; }
            set
            {
                if (_columnsSepWidth != value)
                {
                    _columnsSepWidth = value;
                    _isDirty = true;
                }
            }
        }

        public bool IsDirty
        {
            get { return _isDirty; }
        }

        public double RowsSepHeight
        {
            get { return _rowsSepHeight; }
            set
            {
                if (_rowsSepHeight != value)
                {
                    _rowsSepHeight = value;
                    _isDirty = true;
                }
            }
        }

        public System.Drawing.RectangleF PrintableArea
        {
            get
            {
                // PageSettings sizes and margins are in hundredths of an inch; multiplying by
                // 0.254 gives millimetres. Example: portrait paper 827 wide with left and right
                // margins of 100 gives a width of (827 - 200) * 0.254 = 159.258.
                if (PageSettings.Landscape == false)
                {

                    return new System.Drawing.RectangleF((float)(PageSettings.Margins.Left * 0.254),
                        (float)(0.254 * PageSettings.Margins.Top),
                        (float)(0.254 * (PageSettings.PaperSize.Width - (PageSettings.Margins.Left + PageSettings.Margins.Right))),
                        (float)((0.254 * (PageSettings.PaperSize.Height - (PageSettings.Margins.Top + PageSettings.Margins.Bottom)))));
                }
                else
                {
                    // In landscape the paper's height and width swap roles for the printable width
                    // and height, while the margins are used as given.
                    return new System.Drawing.RectangleF((float)(PageSettings.Margins.Left * 0.254),
                        (float)(0.254 * PageSettings.Margins.Top),
                        (float)(0.254 * (PageSettings.PaperSize.Height - (PageSettings.Margins.Left + PageSettings.Margins.Right))),
                        (float)((0.254 * (PageSettings.PaperSize.Width - (PageSettings.Margins.Top + PageSettings.Margins.Bottom)))));
                }
            }
        }

        internal static string GetFormatsPath()
        {
            return Application.StartupPath + "\\Formats";
        }

        public static void Save(PrintFormat format)
        {
            try
            {
                string formatsPath = GetFormatsPath();
                if (!Directory.Exists(formatsPath))
                {
                    Directory.CreateDirectory(formatsPath);
                }

                BinaryFormatter writer = new BinaryFormatter();
                // FileMode.Create overwrites an existing file of the same name, so saving a format
                // under an existing name replaces it.
                using (FileStream file = new FileStream(formatsPath + "\\" + format.Name + ".gtd", FileMode.Create, FileAccess.Write))
                    writer.Serialize(file, format);
                writer = null;
            }
            catch
            {
                // Rethrows the original exception unchanged, so callers see directory or file
                // errors as they occurred.
                throw;
            }
        }

        public static PrintFormat Load(string fileName)
        {
            BinaryFormatter reader = new BinaryFormatter();
            // The binder runs for every type named in the stream, so a file naming any other type
            // fails with a SerializationException.
            reader.Binder = new FormatBinder();
            PrintFormat format;
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                format = (PrintFormat)reader.Deserialize(file);
            reader = null;

            return format;
        }

        private sealed class FormatBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for a name it cannot resolve, and that case falls
                // through to the exception.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null && (type == typeof(PrintFormat)
                    || type.Assembly == typeof(PageSettings).Assembly
                    || type.IsPrimitive
                    || type.IsEnum
                    || type == typeof(string)))
                {
                    return type;
                }
                throw new SerializationException("Type not allowed in a print format: " + typeName);
            }
        }

        private static int sortMyInputs(PrintFormat entry1, PrintFormat entry2)
        {
            // Negating the comparison sorts longest names first: "A4" against "Lettre" gives
            // 2.CompareTo(6) = -1, times -1 = 1, so "Lettre" comes first.
            return entry1.Name.Length.CompareTo(entry2.Name.Length) * -1;
        }

        public static List<PrintFormat> GetFormats()
        {
            string formatsPath = GetFormatsPath();
            if (!Directory.Exists(formatsPath))
            {
                Directory.CreateDirectory(formatsPath);
            }

            string[] entries = Directory.GetFiles(formatsPath, "*.gtd");

            List<PrintFormat> list = new List<PrintFormat>();
            foreach (string entry in entries)
            {
                // Load has no error handling, so one unreadable or rejected file makes the whole
                // call throw.
                list.Add(Load(entry));
            }

            // Names of equal length have no defined order, since List.Sort is not stable.
            list.Sort(new Comparison<PrintFormat>(sortMyInputs));
            return list;
        }
    }

    [ComVisible(true)]
    public class Cell
    {
        private int _row;
        private int _column;
        private bool _selected;

        public Cell(int row, int column, bool selected)
        {
            _row = row;
            _column = column;
            _selected = selected;
        }

        /// <summary>
        /// A cell built from just a row and column starts out selected.
        /// </summary>
        public Cell(int row, int column)
        {
            _row = row;
            _column = column;
            _selected = true;
        }

        public int Row
        {
            get { return _row; }
            set { _row = value; }
        }

        public int Column
        {
            get { return _column; }
            set { _column = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
    }
}
