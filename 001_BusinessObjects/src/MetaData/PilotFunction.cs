/*
 * Wraps one kind of pilot function and gives its display text. Enumerate returns one instance per
 * named kind except Undefined, in value order, and ToString maps each kind to a fixed label.
 */
using System;
using DBConnectLayer;

namespace BusinessObjects.MetaData
{
    public class PilotFunction
    {
        #region Nested enums
        public enum Types
        {
            Undefined = 0,
            PIC = 1,
            Copi = 2,
            Dual = 3,
            Instructor = 4
        }
        #endregion

        #region Private members
        private Types _type;
        #endregion

        #region Properties
        public Types Type
        {
            get { return _type; }
        }
        #endregion

        #region Constructors
        public PilotFunction(Types type)
        {
            _type = type;
        }
        #endregion

        #region Static methods
        public static PilotFunction[] Enumerate()
        {
            Types[] types = (Types[])Enum.GetValues(typeof(Types));
            // The array is one shorter than the enum, which fits only while Undefined appears
            // exactly once. With the five values here, the result holds four entries: PIC, Copi,
            // Dual, Instructor.
            PilotFunction[] result = new PilotFunction[types.Length - 1];
            int j = 0;
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i] != Types.Undefined)
                {
                    PilotFunction pilotFunction = new PilotFunction(types[i]);
                    result[j++] = pilotFunction;
                }
            }
            return result;
        }
        #endregion

        #region Overrides
        public override string ToString()
        {
            switch (_type)
            {
                case Types.PIC:
                    return "PIC";

                case Types.Copi:
                    return "Copi";

                case Types.Dual:
                    return "Dual";

                case Types.Instructor:
                    return "Instructor";

                // Undefined, or any number cast to Types outside the named values, throws here.
                default:
                    throw new ApplicationException("Unsupported type");
            }
        }
        #endregion
    }
}
