/*
 * Stores a file path string unchanged; GetString and ToUtf8 both return it as is, and the
 * parameterless constructor leaves it null until FromUtf8 sets it.
 */
using System;

namespace PellaRel.Platform
{
    public class Path
    {
        public Path(string filePath)
        {
            m_Path = filePath;
        }
        public Path() { }
        public String GetString()
        {
            return m_Path;
        }

        public String ToUtf8()
        {
            return m_Path;
        }
        public void FromUtf8(String str)
        {
            m_Path = str;
        }
        String m_Path;
    }
}
