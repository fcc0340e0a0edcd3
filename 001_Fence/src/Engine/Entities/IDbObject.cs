namespace Fence.Engine.Entities
{
    /// <summary>
    /// An object edited in memory and written to the filter by Commit.
    /// </summary>
    public interface IDbObject
    {
        int Id { get; set; }

        DbObjectEditStatus Status { get; set; }

        /// <summary>
        /// Keeps a copy of the current values for Rollback.
        /// </summary>
        void Backup();

        void Commit();

        void Rollback();
    }
}
