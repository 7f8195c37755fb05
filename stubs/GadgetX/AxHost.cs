// Stands in for System.Windows.Forms.AxHost, the ActiveX host the gadget wrappers of AxGADGETXLIB1Lib
// derive from; Mono does not implement it. Instead of a COM object it hosts a Gadget control
// (Gadget.cs) made from the wrapper's class id. No COM is used.
namespace AxGADGETXLIB1Lib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public abstract class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;

        private Gadget ocx;

        private AboutBoxDelegate aboutBoxDelegate;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        /// <summary>
        /// Kept as given; the stand-in gadget starts from its own defaults.
        /// </summary>
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// As the designer ends initialisation the gadget is created, so the wrapper's properties
        /// work from then on; a host made without BeginInit/EndInit gets it with its handle.
        /// </summary>
        public void EndInit()
        {
            CreateOcx();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            CreateOcx();
        }

        private void CreateOcx()
        {
            if (ocx != null)
            {
                return;
            }
            ocx = new Gadget(clsid);
            ocx.Dock = DockStyle.Fill;
            Controls.Add(ocx);
            AttachInterfaces();
            CreateSink();
        }

        public object GetOcx()
        {
            return ocx;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ocx != null)
            {
                DetachSink();
            }
            base.Dispose(disposing);
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        protected delegate void AboutBoxDelegate();

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            aboutBoxDelegate = d;
        }

        protected internal static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        protected internal static Font GetFontFromIFont(object font)
        {
            stdole.StdFont f = (stdole.StdFont)font;
            if (f == null)
            {
                return null;
            }
            FontStyle style = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0) | (f.Underline ? FontStyle.Underline : 0) | (f.Strikethrough ? FontStyle.Strikeout : 0);
            return new Font(f.Name, (float)f.Size, style, GraphicsUnit.Point, (byte)f.Charset);
        }

        protected static object GetIFontFromFont(Font font)
        {
            if (font == null)
            {
                return null;
            }
            return new OleFont { Name = font.Name, Size = (decimal)font.SizeInPoints, Bold = font.Bold, Italic = font.Italic, Underline = font.Underline, Strikethrough = font.Strikeout, Weight = (short)(font.Bold ? 700 : 400), Charset = font.GdiCharSet };
        }

        /// <summary>
        /// A font value in the shape of stdole.StdFont, as the gadgets take it.
        /// </summary>
        private sealed class OleFont : stdole.StdFont
        {
            public string Name { get; set; }
            public decimal Size { get; set; }
            public bool Bold { get; set; }
            public bool Italic { get; set; }
            public bool Underline { get; set; }
            public bool Strikethrough { get; set; }
            public short Weight { get; set; }
            public short Charset { get; set; }
            public event stdole.FontEvents_FontChangedEventHandler FontChanged;
        }

        /// <summary>
        /// Connects an event sink to the gadget: the gadget raises its events on the sink until
        /// Disconnect.
        /// </summary>
        public class ConnectionPointCookie
        {
            private readonly Gadget source;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                this.source = (Gadget)source;
                this.source.Sink = sink;
            }

            public void Disconnect()
            {
                source.Sink = null;
            }
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(kind + " of " + name + " before the gadget is created")
            {
            }
        }

        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
                Value = clsid;
            }

            public string Value { get; }
        }
    }
}
