namespace PellaRel.Platform
{
    using PellaRel.Foundation;

    /// <summary>
    /// Lower values are the enclosing kinds, from compound at 0 to vertex at 7, so numeric
    /// comparisons follow containment; sbyte keeps each value one byte.
    /// </summary>
    public enum EnShapeType : sbyte
    {
        Topo_SHAPE = 8,
        Topo_VERTEX = 7,
        Topo_EDGE = 6,
        Topo_WIRE = 5,
        Topo_FACE = 4,
        Topo_SHELL = 3,
        Topo_SOLID = 2,
        Topo_COMPSOLID = 1,
        Topo_COMPOUND = 0
    }

    public enum EnumAxesType
    {
        Axes_Z = 2,
        Axes_Y = 1,
        Axes_X = 0
    }

    public delegate void RemoveElementHandler(int index);

    public delegate string ShowOpenFileDialog(string caption, string filter);

    public delegate string ShowSaveFileDialog(string caption, string defaltName, string filter);
}
