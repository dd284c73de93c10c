/*
 * Holds nine scan, filter and copy option values behind get/set method pairs that store and return
 * them unchanged, with no validation; unset values keep the field defaults of false, null and
 * zero.
 */
namespace Catalog.Engine
{
    /// <summary>User-selected scan, filter and copy options.</summary>
    public sealed class FilterOptions
    {
        private bool _includeSubfolders;
        private bool _includeHidden;
        private bool _overwriteExisting;
        private bool _keepStructure;
        /// <summary>
        /// The text criteria are stored exactly as passed, including null and surrounding
        /// whitespace; no trimming happens in this class.
        /// </summary>
        private string _nameContains;
        private string _nameNotContains;
        private string _pathContains;
        /// <summary>
        /// Any int is accepted here, including zero and negatives.
        /// </summary>
        private int _maxDepth;
        /// <summary>
        /// Kept in the unit the name gives; no conversion to bytes happens in this class.
        /// </summary>
        private int _minSizeKb;

        public bool GetIncludeSubfolders()
        {
            return _includeSubfolders;
        }

        public void SetIncludeSubfolders(bool value)
        {
            _includeSubfolders = value;
        }

        public bool GetIncludeHidden()
        {
            return _includeHidden;
        }

        public void SetIncludeHidden(bool value)
        {
            _includeHidden = value;
        }

        public bool GetOverwriteExisting()
        {
            return _overwriteExisting;
        }

        public void SetOverwriteExisting(bool value)
        {
            _overwriteExisting = value;
        }

        public bool GetKeepStructure()
        {
            return _keepStructure;
        }

        public void SetKeepStructure(bool value)
        {
            _keepStructure = value;
        }

        public string GetNameContains()
        {
            return _nameContains;
        }

        public void SetNameContains(string value)
        {
            _nameContains = value;
        }

        public string GetNameNotContains()
        {
            return _nameNotContains;
        }

        public void SetNameNotContains(string value)
        {
            _nameNotContains = value;
        }

        public string GetPathContains()
        {
            return _pathContains;
        }

        public void SetPathContains(string value)
        {
            _pathContains = value;
        }

        public int GetMaxDepth()
        {
            return _maxDepth;
        }

        public void SetMaxDepth(int value)
        {
            _maxDepth = value;
        }

        public int GetMinSizeKb()
        {
            return _minSizeKb;
        }

        public void SetMinSizeKb(int value)
        {
            _minSizeKb = value;
        }
    }
}
