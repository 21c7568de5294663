// Stand-in for the Hos.CnDraw form-printing engine, a renderer that is not rebuilt here.
// It holds only the members that PrintUtil and PTBA0101Worker call. A form is opened from its
// form file (which must exist), its fields and layers are made on first look-up, PrintOut
// records the page, and CnPrintOutJob.End() writes the recorded pages of the job as text into
// the CnDraw's DataPath instead of sending them to a printer. Abort() writes nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Hos.CnDraw.Constants;
using Hos.CnDraw.Object;

namespace Hos.CnDraw.Constants
{
    /// <summary>Duplex setting of a printer.</summary>
    public enum ConDuplex { cdDuplexNone, cdDuplexVertical, cdDuplexHorizontal }

    /// <summary>Paper orientation of a printer.</summary>
    public enum ConOrientation { cdPortrait, cdLandscape }
}

namespace Hos.CnDraw.Object
{
    /// <summary>A field of a form that takes a value.</summary>
    public interface IField
    {
        /// <summary>The value printed in the field.</summary>
        object Value { get; set; }
    }

    /// <summary>An object of a form: a field, or a fixed item that can be shown.</summary>
    public class CnObject : IField
    {
        /// <summary>The value printed in the field.</summary>
        public object Value { get; set; }

        /// <summary>Whether the object is printed.</summary>
        public bool Visible { get; set; }
    }

    /// <summary>A layer of a form.</summary>
    public class CnLayer
    {
        /// <summary>Whether the layer is printed.</summary>
        public bool VisibleAtPrint { get; set; }
    }
}

namespace Hos.CnDraw
{
    /// <summary>The settings of one printer.</summary>
    public class CnPrinter
    {
        /// <summary>Paper tray.</summary>
        public int DefaultSource { get; set; }

        /// <summary>Duplex setting.</summary>
        public ConDuplex Duplex { get; set; }

        /// <summary>Orientation.</summary>
        public ConOrientation Orientation { get; set; }
    }

    /// <summary>The printers, by name.</summary>
    public class CnPrinters
    {
        private readonly Dictionary<string, CnPrinter> printers = new Dictionary<string, CnPrinter>();

        /// <summary>The printer of that name.</summary>
        public CnPrinter Item(string name)
        {
            if (!printers.ContainsKey(name))
            {
                printers[name] = new CnPrinter();
            }
            return printers[name];
        }
    }

    /// <summary>The engine: its folders, its printers and the job it runs.</summary>
    public class CnDraw : IDisposable
    {
        /// <summary>Managed mode.</summary>
        public bool ManagedMode { get; set; }

        /// <summary>Folder of the form files.</summary>
        public string FormPath { get; set; }

        /// <summary>Folder the jobs are written to.</summary>
        public string DataPath { get; set; }

        /// <summary>Work folder.</summary>
        public string WorkPath { get; set; }

        /// <summary>The printers.</summary>
        public CnPrinters CnPrinters { get; } = new CnPrinters();

        /// <summary>The job started on this engine.</summary>
        internal CnPrintOutJob Job { get; set; }

        /// <summary>Ends the engine.</summary>
        public void Dispose()
        {
            Job = null;
        }
    }

    /// <summary>A print job.</summary>
    public abstract class CnJob
    {
    }

    /// <summary>A job that prints to a printer.</summary>
    public class CnPrintOutJob : CnJob
    {
        private readonly List<string> pages = new List<string>();
        private CnDraw cnDraw;

        /// <summary>A job for the printer of that name.</summary>
        public CnPrintOutJob(string printerName)
        {
            PrinterName = printerName;
        }

        /// <summary>The printer's name.</summary>
        public string PrinterName { get; private set; }

        /// <summary>The document's name.</summary>
        public string OutputName { get; set; }

        /// <summary>Empty values print as blanks.</summary>
        public bool NullBlank { get; set; }

        /// <summary>Starts the job on the engine.</summary>
        public void Start(CnDraw draw)
        {
            cnDraw = draw;
            draw.Job = this;
        }

        /// <summary>Adds a page.</summary>
        internal void AddPage(string page)
        {
            pages.Add(page);
        }

        /// <summary>Ends the job: writes its pages to a text file in the engine's DataPath.</summary>
        public void End()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("JOB=" + OutputName);
            for (int i = 0; i < pages.Count; i++)
            {
                sb.AppendLine("[PAGE " + (i + 1) + "]");
                sb.Append(pages[i]);
            }
            Directory.CreateDirectory(cnDraw.DataPath);
            StringBuilder fileName = new StringBuilder();
            foreach (char c in OutputName)
            {
                fileName.Append(char.IsLetterOrDigit(c) || c == '-' ? c : '_');
            }
            File.WriteAllText(cnDraw.DataPath + fileName + ".txt", sb.ToString(), Encoding.UTF8);
            pages.Clear();
        }

        /// <summary>Drops the job: nothing is written.</summary>
        public void Abort()
        {
            pages.Clear();
        }
    }

    /// <summary>The objects of a form, by name.</summary>
    public class CnObjects
    {
        /// <summary>The objects in the order they were first looked up.</summary>
        internal readonly List<KeyValuePair<string, CnObject>> Items = new List<KeyValuePair<string, CnObject>>();

        /// <summary>The object of that name.</summary>
        public CnObject get_Items(string name)
        {
            foreach (KeyValuePair<string, CnObject> item in Items)
            {
                if (item.Key == name)
                {
                    return item.Value;
                }
            }
            CnObject obj = new CnObject();
            Items.Add(new KeyValuePair<string, CnObject>(name, obj));
            return obj;
        }
    }

    /// <summary>The layers of a form, by name.</summary>
    public class CnLayers
    {
        /// <summary>The layers.</summary>
        internal readonly Dictionary<string, CnLayer> Layers = new Dictionary<string, CnLayer>();

        /// <summary>The layer of that name.</summary>
        public CnLayer Item(string name)
        {
            if (!Layers.ContainsKey(name))
            {
                Layers[name] = new CnLayer();
            }
            return Layers[name];
        }
    }

    /// <summary>A form opened from its form file.</summary>
    public class CnForm
    {
        private CnDraw cnDraw;

        /// <summary>The objects of the form.</summary>
        public CnObjects CnObjects { get; } = new CnObjects();

        /// <summary>The layers of the form.</summary>
        public CnLayers CnLayers { get; } = new CnLayers();

        /// <summary>Opens the form file; it must exist.</summary>
        public static CnForm Open(CnDraw draw, string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("form file not found", fileName);
            }
            return new CnForm { cnDraw = draw };
        }

        /// <summary>Records the page, with the printer's settings, in the running job.</summary>
        public void PrintOut()
        {
            CnPrintOutJob job = cnDraw.Job;
            CnPrinter printer = cnDraw.CnPrinters.Item(job.PrinterName);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("PRINTER=" + job.PrinterName);
            sb.AppendLine("TRAY=" + printer.DefaultSource);
            sb.AppendLine("DUPLEX=" + printer.Duplex);
            sb.AppendLine("ORIENTATION=" + printer.Orientation);
            foreach (KeyValuePair<string, CnObject> item in CnObjects.Items)
            {
                if (item.Value.Value != null)
                {
                    sb.AppendLine(item.Key + "=" + item.Value.Value);
                }
                if (item.Value.Visible)
                {
                    sb.AppendLine("VISIBLE=" + item.Key);
                }
            }
            foreach (KeyValuePair<string, CnLayer> layer in CnLayers.Layers)
            {
                if (layer.Value.VisibleAtPrint)
                {
                    sb.AppendLine("LAYER=" + layer.Key);
                }
            }
            job.AddPage(sb.ToString());
        }

        /// <summary>Closes the form.</summary>
        public void Close()
        {
            cnDraw = null;
        }
    }
}
