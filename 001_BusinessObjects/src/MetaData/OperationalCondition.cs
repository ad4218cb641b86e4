/*
 * Wraps a flight condition type together with a display text. Enumerate returns one instance for
 * each type except Undefined.
 */
using System;

namespace BusinessObjects.MetaData
{
    public class OperationalCondition
    {
        public enum Types
        {
            Undefined,
            TotalTimeOfFlight,
            Day,
            Night,
            VFR,
            IFR            
        }

        private Types _type;

        public Types Type { get { return _type; } }

        public OperationalCondition(Types type)
        {
            _type = type;
        }

        public static OperationalCondition[] Enumerate()
        {
            Types[] types = (Types[])Enum.GetValues(typeof(Types));
            // The array has one slot fewer than there are enum members, since Undefined is
            // skipped. With the six members shown, it holds five.
            OperationalCondition[] toReturn = new OperationalCondition[types.Length - 1];
            int j = 0;
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i] == Types.Undefined)
                    continue;

                toReturn[j++] = new OperationalCondition(types[i]);
            }
            return toReturn;
        }

        public override string ToString()
        {
            switch (_type)
            {
                case Types.TotalTimeOfFlight:
                    return "Total time of flight";
                case Types.Day:
                    return "Day";
                case Types.Night:
                    return "Night";
                case Types.VFR:
                    return "VFR";
                case Types.IFR:
                    return "IFR";
                // Undefined has no display text, so ToString throws for it.
                default:
                    throw new ApplicationException("Unsupported type");
            }
        }
    }
}
