/*
 * Defines a news item: a read-only ID, an editable title and URL, and a flag for showing it at
 * every start.
 */
namespace BusinessObjects {
    using System;
    
    public interface INews {
        System.Guid NewsID {
            get;
        }

        string Title {
            get;
            set;
        }

        string URL {
            get;
            set;
        }

        bool ShowOnEveryStart {
            get;
            set;
        }
    }
}
