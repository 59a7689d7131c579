// Stand-in for the control runtime that the generated program was built against: its streams,
// its name table, its number helpers and Other. Written from the program's calls alone.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;

namespace Telnorel
{
    // A stream that CloseProgram can close whatever its kind.
    public interface IStream
    {
        void Close();
    }

    public class CStreamReader : StreamReader, IStream
    {
        public CStreamReader(string path, Encoding encoding) : base(path, encoding) { }
    }

    public class CStreamWriter : StreamWriter, IStream
    {
        public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding) { }
    }

    // Every control, list and dialog of the program under its name.
    public class CHtControls : Hashtable
    {
    }

    public class CCompareNumbers
    {
    }

    // Every enhanced control binds one of its events to a sub of htSubs by the sub's name.
    public interface IEnhancedControl
    {
        void AddRunTimeEvent(string eventName, string subName);
    }

    public class Other
    {
        private b4p b;

        public Other(b4p b)
        {
            this.b = b;
        }

        // A control that is created while the program runs is stored as "_" + module + "_" + name.
        public string FixRuntimeControlName(string name, string module)
        {
            return "_" + module + "_" + name;
        }

        // x is a file's path or a picture already in memory (a Bitmap, or an item of il1). A file
        // is read through a stream, so that Mono's path mapping turns its "\" into "/".
        public Bitmap GetBitmapFromString(object x)
        {
            if (x is string)
                return new Bitmap(new MemoryStream(File.ReadAllBytes((string)x)));
            return (Bitmap)x;
        }

        public Bitmap GetBitmapFromResource(string name)
        {
            return new Bitmap(b.GetType().Assembly.GetManifestResourceStream(name));
        }

        public string SubString(string s, int start, int length)
        {
            return s.Substring(start, length);
        }
    }
}
