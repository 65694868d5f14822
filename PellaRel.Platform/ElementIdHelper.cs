/*
 * Defines small mutable value holders: 3D and 2D double vectors and an integer element id where 0
 * means "invalid". Vector3 has component-wise add, subtract, negate and scalar scale, and
 * ElementId has offset, comparison and null-aware equality operators. Every operator builds a new
 * instance and leaves its operands unchanged.
 */
namespace PellaRel.Platform
{
    /// <summary>
    /// Each component has a private field and a property with a getter and setter, so any holder of
    /// a reference can change the vector in place.
    /// </summary>
    [System.Serializable]
    public class Vector3
    {
        private double _x;
        private double _y;
        private double _z;

        public Vector3(double x, double y, double z)
        {
            _x = x;
            _y = y;
            _z = z;
        }

        public Vector3() : this(0.0, 0.0, 0.0) { }

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public double Z
        {
            get { return _z; }
            set { _z = value; }
        }
        
        /// <summary>
        /// Component-wise sum, e.g. (1,2,3) + (4,5,6) gives (5,7,9); both operands must be non-null
        /// because their fields are read directly.
        /// </summary>
        public static Vector3 operator +(Vector3 lhs, Vector3 rhs)
        {
            return new Vector3(lhs._x + rhs._x, lhs._y + rhs._y, lhs._z + rhs._z);
        }

        public static Vector3 operator -(Vector3 lhs)
        {
            return new Vector3(-lhs._x, -lhs._y, -lhs._z);
        }

        public static Vector3 operator -(Vector3 lhs, Vector3 rhs)
        {
            return new Vector3(lhs._x - rhs._x, lhs._y - rhs._y, lhs._z - rhs._z);
        }

        /// <summary>
        /// Scales every component by len, e.g. (1,-2,0.5) * 2 gives (2,-4,1); there is no double *
        /// Vector3 overload, so the vector must be on the left.
        /// </summary>
        public static Vector3 operator *(Vector3 vec, double len)
        {
            return new Vector3(vec._x * len, vec._y * len, vec._z * len);
        }

        /// <summary>
        /// These are plain public static fields holding mutable instances, so each use shares the
        /// same object rather than getting a copy.
        /// </summary>
        public static Vector3 ZERO = new Vector3(0.0, 0.0, 0.0);
        public static Vector3 UNIT_X = new Vector3(1.0, 0.0, 0.0);
        public static Vector3 UNIT_Y = new Vector3(0.0, 1.0, 0.0);
        public static Vector3 UNIT_Z = new Vector3(0.0, 0.0, 1.0);
        public static Vector3 UNIT_SCALE = new Vector3(1.0, 1.0, 1.0);
    }

    [System.Serializable]
    public class Vector2
    {
        private double _x;
        private double _y;
        
        /// <summary>
        /// The int parameters are widened to double; this overload is the one the parameterless
        /// constructor reaches, because the literals 0, 0 are ints.
        /// </summary>
        public Vector2(int _x, int _y)
        {
            this._x = _x;
            this._y = _y;
        }
        public Vector2(double x, double y)
        {
            _x = x;
            _y = y;
        }

        public Vector2() : this(0, 0) { }

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }
    }

    /// <summary>
    /// Wraps a single int; the value 0 is the one IsValid rejects, and InvalidId holds that value.
    /// </summary>
    public class ElementId
    {
        private int m_Value;
        public ElementId(int val)
        {
            this.m_Value = val;
        }
        public ElementId()
        {
            this.m_Value = 0;
        }
        public int AsInt()
        {
            return m_Value;
        }
        public bool IsValid()
        {
            return m_Value != 0;
        }
        public static ElementId Parse(string str)
        {
            // int.Parse throws on text that is not an integer or does not fit in an int, so Parse
            // only returns for well-formed input.
            var val = int.Parse(str);
            return new ElementId(val);
        }
        /// <summary>
        /// Returns a new id one higher instead of changing lhv, so id++ rebinds the variable to a
        /// fresh object; other references to the old id keep the old value.
        /// </summary>
        public static ElementId operator ++(ElementId lhv)
        {
            return new ElementId(lhv.m_Value + 1);
        }
        public static ElementId operator --(ElementId lhv)
        {
            return new ElementId(lhv.m_Value - 1);
        }
        public static ElementId operator +(ElementId lhv, int val)
        {
            return new ElementId(lhv.m_Value + val);
        }
        public static ElementId operator -(ElementId lhv, int val)
        {
            return new ElementId(lhv.m_Value - val);
        }

        public static bool operator ==(ElementId lhv, ElementId rhv)
        {
            // The casts to object compare references and avoid calling this operator again; two
            // nulls are equal, and null against a non-null id is unequal.
            if ((object)lhv == null || (object)rhv == null)
                return (object)lhv == (object)rhv;
            return lhv.m_Value == rhv.m_Value;
        }
        public static bool operator !=(ElementId lhv, ElementId rhv)
        {
            return !(lhv == rhv);
        }

        // compare
        public static bool operator >(ElementId lhv, ElementId rhv)
        {
            return lhv.m_Value > rhv.m_Value;
        }
        public static bool operator <(ElementId lhv, ElementId rhv)
        {
            return lhv.m_Value < rhv.m_Value;
        }
        public static bool operator >=(ElementId lhv, ElementId rhv)
        {
            return lhv.m_Value >= rhv.m_Value;
        }
        public static bool operator <=(ElementId lhv, ElementId rhv)
        {
            return lhv.m_Value <= rhv.m_Value;
        }

        public static ElementId InvalidId = new ElementId(0);

    };
}
