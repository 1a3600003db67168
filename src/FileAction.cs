using System;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// FileAction enum class
    /// 
    /// This is used in conjunction with GetFileHistory
    /// to filter certain actions from the history.
    /// </summary>
    public enum FileAction
    {
        /// <summary>
        ///  All Actions
        /// </summary>
        AllActions = 0,

        /// <summary>
        /// Add To Repository
        /// </summary>
        AddToRepository = 1,

        /// <summary>
        /// Add To Branch
        /// </summary>
        AddToBranch = 2,

        /// <summary>
        /// Add From Branch
        /// </summary>
        AddFromBranch = 3,

        /// <summary>
        /// Checkin
        /// </summary>
        CheckIn = 4,

        /// <summary>
        /// Rebase
        /// </summary>
        Rebase = 5,

        /// <summary>
        /// Rebase With Merge
        /// </summary>
        RebaseWithMerge = 6,

        /// <summary>
        /// Label
        /// </summary>
        Label = 8,

        /// <summary>
        /// Attach To Defect
        /// </summary>
        AttachToDefect = 9,

        /// <summary>
        /// Delete
        /// </summary>
        Delete = 10,

        /// <summary>
        /// Undelete
        /// </summary>
        Undelete = 11,

        /// <summary>
        /// Promote to Branch
        /// </summary>
        PromoteToBranch = 12,

        /// <summary>
        /// Promote from Branch with Merge
        /// </summary>
        PromoteFromBranchWithMerge = 13,

        /// <summary>
        /// Promote from Branch without Merge
        /// </summary>
        PromoteFromBranchWithoutMerge = 14,

        /// <summary>
        /// Share
        /// </summary>
        Share = 15,

        /// <summary>
        /// Break Share
        /// </summary>
        BreakShare = 16,

        /// <summary>
        /// Branch Renamed 
        /// </summary>
        BranchRenamed = 17,

        /// <summary>
        /// Branch Removed
        /// </summary>
        BranchRemoved = 18,

        /// <summary>
        /// Branch Restored
        /// </summary>
        BranchRestored = 19,

        /// <summary>
        /// File Renamed
        /// </summary>
        FileRenamed = 20,

        /// <summary>
        /// Repo renamed
        /// </summary>
        RepoRenamed = 21,

        /// <summary>
        /// Branch Destroyed
        /// </summary>
        BranchDestroyed = 22,

        /// <summary>
        /// File Destroyed
        /// </summary>
        FileDestroyed = 23,

        /// <summary>
        /// Repo Destroyed
        /// </summary>
        RepoDestroyed = 24,

        /// <summary>
        /// Branch Type Change
        /// </summary>
        BranchTypeChange = 25,

        /// <summary>
        /// Branch Owner Change
        /// </summary>
        BranchOwnerChange = 26,

        /// <summary>
        /// Rollback Rebase
        /// </summary>
        RollbackRebase = 27,

        /// <summary>
        /// Rollback Promote
        /// </summary>
        RollbackPromote = 28,

        /// <summary>
        /// Rollback File
        /// </summary>
        RollbackFile = 29,

        /// <summary>
        /// Custom Field Changed
        /// </summary>
        CustomFieldChanged = 30,

        /// <summary>
        /// State Changed
        /// </summary>
        StateChanged = 31,

        /// <summary>
        /// Unlabel
        /// </summary>
        UnLabel = 32,

        /// <summary>
        /// Attach to test case
        /// </summary>
        AttachToTestCase = 33,

        /// <summary>
        /// Attach to requirement
        /// </summary>
        AttachToRequirement = 34,

        /// <summary>
        /// Duplicate changes
        /// </summary>
        DuplicateChanges = 35,

        /// <summary>
        /// File moved
        /// </summary>
        FileMoved = 36,

        /// <summary>
        /// Repo moved
        /// </summary>
        RepoMoved = 37,

        /// <summary>
        /// Attached to external object
        /// </summary>
        AttachedToExternal = 38
    };
}
