/*
 * Keeps Vector3 values in a managed list in insertion order, with a count, indexed reads and
 * direct access to the list.
 */
using System;
using System.Collections.Generic;
using PellaRel.API;

namespace PellaRel.Platform
{
    public class Vector3List
    {
        public void Add(PellaRel.Platform.Vector3 item)
        {
            m_Vector3Buffer.Add(item);
        }
        public Int32 Size()
        {
            return m_Vector3Buffer.Count;
        }
        public PellaRel.Platform.Vector3 Get(Int32 idx)
        {
            // idx must be in 0 to Size()-1; otherwise the list throws ArgumentOutOfRangeException.
            return m_Vector3Buffer[idx];
        }
        public System.Collections.Generic.List<PellaRel.Platform.Vector3> List()
        {
            // Returns the live list, not a copy, so changes made through it show in Size and Get.
            return m_Vector3Buffer;
        }
        private readonly System.Collections.Generic.List<PellaRel.Platform.Vector3> m_Vector3Buffer = new System.Collections.Generic.List<PellaRel.Platform.Vector3>();

    }

}
