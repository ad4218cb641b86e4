/*
 * Wraps the Types enum and maps each supported logbook kind to a display name and a page layout:
 * first page number, page number step and flights per page. Every switch throws
 * ApplicationException for a value it has no case for, which includes any byte that matches no
 * defined member. Enumerate lists one instance per enum member.
 */
using System;
using System.Collections.Generic;

namespace BusinessObjects
{
    public class LogbookType
    {
        private Types _type;

        public enum Types
        {
            SwissPilotLogbookJAR
        };
        
        public LogbookType(Types type)
        {
            _type = type;
        }

        public LogbookType(byte type)
        {
            // Any byte is accepted here. An undefined value only fails later, when Name or a
            // layout property is read.
            _type = (Types)type;
        }
        
        public override bool Equals(object obj)
        {
            // Two instances are equal when their types match. For any other kind of object this
            // falls back to reference equality.
            if (obj is LogbookType)
                return ((LogbookType)obj)._type == _type;
            else
                return base.Equals(obj);
        }
        
        public override int GetHashCode()
        {
            return _type.GetHashCode();
        }

        public Types Type { get { return _type; } }

        public string Name
        {
            get 
            {
                switch (_type)
                {
                    case Types.SwissPilotLogbookJAR:
                        return "Swiss Pilot Logbook / English / JAR";
                    default:
                        throw new ApplicationException("Unsupported logbook type");
                }
            }
        }
        
        /// <summary>
        /// The static forms let callers holding only a stored byte get the layout without creating
        /// an instance.
        /// </summary>
        public static int GetStartPageNumber(byte type)
        {
            return GetStartPageNumber((Types)type);
        }

        public static int GetStartPageNumber(Types type)
        {
            switch(type)
            {
                case Types.SwissPilotLogbookJAR:
                    return 12;
                    
                default:
                    throw new ApplicationException("Unsupported logbook type");
            }
        }

        public int StartPageNumber { get { return GetStartPageNumber(_type); } }
        
        public static int GetPageNumberStep(byte type)
        {
            return GetPageNumberStep((Types)type);
        }
        
        public static int GetPageNumberStep(Types type)
        {
            switch(type)
            {
                case Types.SwissPilotLogbookJAR:
                    return 2;
                    
                default:
                    throw new ApplicationException("Unsupported logbook type");
            }
        }

        public int PageNumberStep { get { return GetPageNumberStep(_type); } }

        public int FlightsPerPage
        {
            get 
            {
                switch (_type)
                {
                    case Types.SwissPilotLogbookJAR:
                        return 8;
                    default:
                        throw new ApplicationException("Unsupported logbook type");
                }
            }
        }

        public int ImageIndex
        {
            get
            {
                // Returns the enum's numeric value, which is 0 for SwissPilotLogbookJAR.
                return (int)_type;
            }
        }
        
        public static List<LogbookType> Enumerate()
        {
            List<LogbookType> types = new List<LogbookType>();
            
            // Enum.GetValues returns the members in order of their values.
            foreach (Types type in Enum.GetValues(typeof(Types)))
                types.Add(new LogbookType(type));

            return types;
        }
    }
}
