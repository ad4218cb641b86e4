/*
 * Maps any category index onto a repeating set of category names, falling back to the format item
 * "{0}" when there are no names or none were given.
 */
namespace BusinessObjects.Statistics
{
    public class GroupsInfo
    {
        private string[] _categoryNames;
        public string[] CategoryNames
        {
            get { return _categoryNames; }
        }

        public string GetCategoryName(int categoryIndex)
        {
            if (_categoryNames != null && _categoryNames.Length > 0)
                return _categoryNames[categoryIndex % _categoryNames.Length];
            else
            {
                return "{0}";
            }
        }

        public int CategoriesPerGroup
        {
            get { return _categoryNames.Length; }
        }

        public GroupsInfo(string[] categoryNames)
        {
            _categoryNames = categoryNames;
        }
        public GroupsInfo(int categoriesPerGroup)
        {
            // Every slot is filled with "{0}", so each category name is just that format item.
            _categoryNames = new string[categoriesPerGroup];
            for (int i = 0; i < categoriesPerGroup; i++)
            {
                _categoryNames[i] = "{0}";
            }
        }
    }
}
