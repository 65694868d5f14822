// Stand-in for the native engine: its STEP, IGES and DXF readers.
using System;
using System.Collections.Generic;
using PellaRel.Platform;

namespace PellaRel.API
{
    internal static unsafe class ShapeFileReader
    {
        public static void* Find(string format) { return null; }
        public static bool Read(string format, string path, object context) { return false; }
    }
}
