// Stands in for the filter engine (FilteringCLI): the interfaces its callers use.
using System;

namespace FilteringCLI
{
    public interface IPolicy
    {
        _POLICY_INFO Params { get; set; }

        IListUrls ListUrls { get; }

        IWorkTimes WorkTimes { get; }

        /// <summary>
        /// The allowed categories; a category not listed is blocked.
        /// </summary>
        IEnumCategories EnumerateCategories();

        void AddCategory(int id);

        void RemoveCategory(int id);

        /// <summary>
        /// The allowed extensions.
        /// </summary>
        IEnumExtension EnumerateExtension();

        void AddExtension(int extId);

        void RemoveExtension(int extId);

        /// <summary>
        /// True when the whole file-type group is blocked.
        /// </summary>
        bool GetActionFileType(int groupId);

        void BlockFileType(int groupId);

        void UnblockFileType(int groupId);

        /// <summary>
        /// The allowed service ports.
        /// </summary>
        IEnumServicePorts EnumerateServicePorts();

        void AddServicePorts(int id);

        void RemoveServicePorts(int id);

        string TextOnBlockPage { get; set; }

        string UrlRedirect { get; set; }

        bool StealthMode { get; set; }

        bool ContentFiltering { get; set; }

        bool ViewHtmlInfo { get; set; }

        bool ProcessingURL { get; set; }

        bool PostQuery { get; set; }

        int DynamicFiltration { get; set; }

        int StandbyMode { get; set; }

        DateTime StandbyTime { get; set; }
    }

    /// <summary>
    /// The black and white host lists of one policy.
    /// </summary>
    public interface IListUrls
    {
        void AddBlackURL(string url);

        void RemoveBlackURL(string url);

        void AddWhiteURL(string url);

        void RemoveWhiteURL(string url);

        void AddWhiteTimeURL(string url, DateTime start, DateTime stop);

        int GetCountWhiteURLs();

        void GetWhiteURLs(ref int count, LIST_URL[] list);

        void PutWhiteURLs(int count, LIST_URL[] list);

        int GetCountBlackURLs();

        void GetBlackURLs(ref int count, LIST_URL[] list);

        void PutBlackURLs(int count, LIST_URL[] list);
    }

    /// <summary>
    /// The filter schedule of one policy.
    /// </summary>
    public interface IWorkTimes
    {
        int CountTimeParts { get; }

        void GetWorkTimes(ref int count, WORKTIME[] list);

        void SetWorkTimes(int count, WORKTIME[] list);
    }

    public interface IEnumPolicy
    {
        IPolicy Next();
    }

    public interface IGroup
    {
        int ID { get; }

        string Name { get; set; }

        IPolicy Policy { get; }

        int AddUser(string sid, string accountName);

        void RemoveUser(int userId);

        void SetPolicy(Guid policyId);

        IEnumUsers EnumerateUsers();
    }

    public interface IEnumGroups
    {
        IGroup Next();
    }

    public interface IUser
    {
        int ID { get; }

        string SID { get; }
    }

    public interface IEnumUsers
    {
        IUser Next();
    }

    public interface ICategory
    {
        int ID { get; }

        /// <summary>
        /// The public numeric id, the one the logs carry.
        /// </summary>
        int GUID { get; }

        string Name { get; }
    }

    public interface IEnumCategories
    {
        ICategory Next();
    }

    public interface IFileTypes
    {
        int ID { get; }

        string Name { get; set; }

        IExtension AddExtension(string ext, string description);

        void RemoveExtensionFromFileTypes(int extId);

        IEnumExtension EnumerateExtension();
    }

    public interface IEnumFileTypes
    {
        IFileTypes Next();
    }

    public interface IExtension
    {
        int ID { get; }

        string Name { get; set; }

        string Description { get; set; }
    }

    public interface IEnumExtension
    {
        IExtension Next();
    }

    public interface IServicePorts
    {
        int ID { get; }

        string Name { get; }

        string Description { get; }
    }

    public interface IEnumServicePorts
    {
        IServicePorts Next();
    }
}
