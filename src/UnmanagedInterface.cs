/*
 * Mirrors the native sscmapi records as sequential-layout structs: the context and four options
 * structs, which each start with an int size, and eight record structs, from custom fields to
 * workflow states, which do not. Declaration order and field types fix every native offset, so
 * reordering or retyping one field shifts all the fields after it.
 */
using System;
using System.Runtime.InteropServices;

namespace Alrelia.SurroundSCM.API
{
    /// <summary>
    /// The structures of the native sscmapi library, laid out as it expects them. Strings are
    /// pointers to native ANSI strings, flags are integers (0 false, anything else true) and
    /// timestamps are seconds since 1970-01-01 UTC.
    /// </summary>
    internal class UnmanagedInterface
    {
        [StructLayout(LayoutKind.Sequential)]
        internal unsafe struct SSCMContext
        {
            public int size;
            /// <summary>
            /// Corresponds to the int cookie of the managed SSCMContext.
            /// </summary>
            public int cookie;
            public IntPtr branch;
            public IntPtr mainline;
            public bool callbackFunction;
            /// <summary>
            /// This pointer field is why the struct is declared unsafe.
            /// </summary>
            public void* callbackPointer;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct AddOptions
        {
            public int size;
            /// <summary>
            /// An enum field takes the size of its underlying type, so FileType, like TimestampType
            /// and FileAction below, has to match the native field's width.
            /// </summary>
            public FileType type;
            public IntPtr state;
            public IntPtr label;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct CheckinOptions
        {
            public int size;
            /// <summary>
            /// These flags are ints, while the managed CheckinOptions holds bools.
            /// </summary>
            public int forceWithoutMerge;
            public int keepCheckedOut;
            public int updateVersionIfNoChanges;
            public IntPtr label;
            public IntPtr state;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct CheckoutOptions
        {
            public int size;
            public int exclusive;
            public TimestampType timestampType;
            public int versionType;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct UndoCheckoutOptions
        {
            public int size;
            public int removeFromChangelistIfNeeded;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SSCMCustomField
        {
            public int fieldID;
            public IntPtr fieldCode;
            public IntPtr fieldName;
            public int fieldType;
            public IntPtr fieldValue_text;
            public int fieldValue_int;
            /// <summary>
            /// In a 64-bit process with the default packing, the offsets are fieldID 0, fieldCode
            /// 8, fieldName 16, fieldType 24, fieldValue_text 32, fieldValue_int 40, this double
            /// 48, fieldValue_dateTime 56 and fieldValue_boolean 64, for 72 bytes in all. Padding
            /// follows each int that comes before an 8-byte field.
            /// </summary>
            public double fieldValue_float;
            /// <summary>
            /// Seconds since the epoch: 86400 is one day after it.
            /// </summary>
            public long fieldValue_dateTime;
            public int fieldValue_boolean;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SSCMRepo
        {
            public IntPtr branch;
            public IntPtr repository;
            public IntPtr comment;
            public int totalNumOfFiles;
            public int totalNumOfSubRepos;
            public int numOfRemovedFiles;
            public int numOfRemovedSubRepos;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct CheckoutInfo
        {
            public IntPtr username;
            public long checkoutTime;
            public IntPtr location;
            public IntPtr computer;
            public int version;
            public int exclusive;
            public IntPtr comments;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct FileHistoryItem
        {
            public FileAction action;
            public IntPtr actionBranch;
            public int actionVersion;
            public IntPtr username;
            public int version;
            public long timestamp;
            public IntPtr comment;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SSCMLabel
        {
            /// <summary>
            /// Description comes before timestamp here, unlike the field order in the managed
            /// SSCMLabel; only this struct's order sets the native layout.
            /// </summary>
            public IntPtr label;
            public IntPtr branch;
            public IntPtr description;
            public long timestamp;
            public IntPtr owner;
            public int hidden;
            public int global;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct ChangelistFile
        {
            public IntPtr repository;
            public IntPtr name;
            public int version;
            /// <summary>
            /// The action is a native string here, not a FileAction as in FileHistoryItem.
            /// </summary>
            public IntPtr action;
            public IntPtr comment;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SSCMBranch
        {
            public IntPtr name;
            public int mainline;
            /// <summary>
            /// An int here, while the managed SSCMBranch stores an SSCMBranchType.
            /// </summary>
            public int type;
            public int active;
            public int cachedOnDemand;
            public int frozen;
            public int hidden;
            public int removed;
            public IntPtr owner;
            public IntPtr comment;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct SSCMState
        {
            public int stateID;
            public IntPtr name;
            public IntPtr description;
        }
    }
}
