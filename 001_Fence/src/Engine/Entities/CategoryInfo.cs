using System.Collections.Generic;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// A filtering category: Id is the engine's own id (policies and blocked URLs use it),
    /// PublicId the numeric id that journal entries carry.
    /// </summary>
    public class CategoryInfo
    {
        /// <summary>
        /// Id and public id of the pseudo-category for a site on the black list.
        /// </summary>
        public const int BLACK_LIST_ID = -1;

        /// <summary>
        /// Id and public id of the pseudo-category for a site closed by the time table.
        /// </summary>
        public const int TIME_TABLE_ID = -2;

        /// <summary>
        /// Id and public id of the pseudo-category for a site that has no category.
        /// </summary>
        public const int UNCATEGORIZED_ID = -3;

        // Built on each read, so that the names follow the interface language.
        private static CategoryInfo[] _specialCategories => new CategoryInfo[]
        {
            new CategoryInfo(BLACK_LIST_ID, BLACK_LIST_ID, Properties.Resources.S950300),
            new CategoryInfo(TIME_TABLE_ID, TIME_TABLE_ID, Properties.Resources.S950301),
            new CategoryInfo(UNCATEGORIZED_ID, UNCATEGORIZED_ID, Properties.Resources.S900607)
        };

        private int _id;
        private int _publicId;
        private string _name;

        public CategoryInfo(int id, int publicId, string name)
        {
            _id = id;
            _publicId = publicId;
            _name = name;
        }

        /// <summary>
        /// Reasons for blocking that the engine reports like categories but does not enumerate:
        /// the black list, the time table and sites without a category.
        /// </summary>
        public static IEnumerable<CategoryInfo> SpecialCategories
        {
            get { return _specialCategories; }
        }

        public int Id
        {
            get { return _id; }
        }

        public int PublicId
        {
            get { return _publicId; }
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
