/*
 * Holds one chart series built by the statistics provider: labels in CategoryNames, values in Data
 * at matching indexes, and an optional GroupsInfo, which stays null with the two-argument
 * constructor. Both constructors are internal, and the arrays are kept by reference.
 */
namespace BusinessObjects.Statistics {
    public class StatisticInfo<T> {
        private T[] _data;
        private string[] _categoryNames;
        private GroupsInfo _groupsInfo;

        public T[] Data {
            get { return _data; }
        }

        public string[] CategoryNames {
            get { return _categoryNames; }
        }

        public GroupsInfo GroupsInfo {
            get { return _groupsInfo; }
        }

        internal StatisticInfo(string[] categoryNames, T[] data) {
            _categoryNames = categoryNames;
            _data = data;
        }

        internal StatisticInfo(string[] categoryNames, T[] data, GroupsInfo groupsInfo) : this(categoryNames, data) {
            _groupsInfo = groupsInfo;
        }
    }
}
