/*
 * Bridges managed callers and the native Surround SCM library. Connect builds a zeroed native
 * context on the stack, lets the native Connect fill it, then copies it into a new managed
 * SSCMContext, releasing the native branch and mainline strings on the way. The option converters
 * marshal managed option objects into HGlobal blocks, and the matching cleanup function must
 * release each block and its strings after the native call; a null option becomes a null pointer.
 * The remaining converters go the other way, copying native result structs into fresh managed
 * objects with ANSI strings and Unix-second timestamps, and they do not free the native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Alrelia.SurroundSCM.API {
    /// <summary>
    /// SSCM contains all the static functions used in the Surround SCM API.
    /// </summary>
    public partial class SSCMAPI {
        /// <summary>
        /// This static function creates a connection to SSCM server and is required to perform any additional
        /// API operations.
        /// <br></br>
        /// <ul>
        /// <li>
        /// <b>Connecting to an SSCM server </b>
        /// </li>
        /// <br></br>
        /// Use the Connect function to create a connection to Surround SCM. This function requires a host,
        /// port, username, and password for the repository.  A context class instance will be created with
        /// this connection, and is required when calling any other API functions.
        /// </ul>
        /// </summary>
        /// <param name="host">The Surround SCM host (e.g., localhost)</param>
        /// <param name="port">The Surround SCM port (e.g., 4900, 4950, 8080, etc)</param>
        /// <param name="username">Valid Surround SCM username</param>
        /// <param name="password">The password for the given username</param>
        /// <param name="context">The context class instance.</param>
        /// <returns>SSCMResult.Success if the connection succeeded. Any other value indicates an error.</returns>
        public static SSCMResult Connect(String host, UInt32 port, String username, String password, out SSCMContext context)
        {
            // Delegates to the six-argument overload so that both entry points share the same
            // native context handling.
            return Connect(host, port, "", username, password, out context);
        }

        /// <summary>
        /// This static function creates a connection to SSCM server on the given mainline and is
        /// required to perform any additional API operations.
        /// </summary>
        /// <param name="host">The Surround SCM host (e.g., localhost)</param>
        /// <param name="port">The Surround SCM port (e.g., 4900, 4950, 8080, etc)</param>
        /// <param name="mainline">The mainline to open; empty lets the server choose</param>
        /// <param name="username">Valid Surround SCM username</param>
        /// <param name="password">The password for the given username</param>
        /// <param name="context">The context class instance.</param>
        /// <returns>SSCMResult.Success if the connection succeeded. Any other value indicates an error.</returns>
        public static unsafe SSCMResult Connect(String host, UInt32 port, String mainline, String username, String password, out SSCMContext context)
        {
            // A stack-allocated struct whose fields are undefined until CopyContext writes them,
            // so that call must come before the pointer is handed to native code.
            UnmanagedInterface.SSCMContext nativeContext;
            // A null managed source gives the zero state: size set, cookie 0, no branch or
            // mainline strings, no callback. Nothing is allocated here that would later need
            // freeing.
            CopyContext(&nativeContext, null);
            // The native side writes the cookie, branch and mainline back into nativeContext
            // through the pointer.
            int result = NativeSSCMAPI.Connect(host, port, mainline, username, password, &nativeContext);
            // The managed context is created even when the native call fails, so the out parameter
            // is never null; its contents are whatever the native side left.
            context = new SSCMContext();
            // Copying back also frees the native branch and mainline strings with FreeHGlobal, so
            // nativeContext must not be read after this line.
            CopyContext(context, &nativeContext);
            return SSCMResult.FromErrorCode(result);
        }

        /// <summary>
        /// Retrieves an error string for each return code from Surround SCM
        /// </summary>
        /// <param name="lastError">The return error code retrieved from Surround SCM</param>
        /// <returns>A descriptive error message</returns>
        /// <example>
        /// Sample Usage:
        /// <code lang="C#">
        /// if(returnCode != SSCMResult.Success)
        /// {
        ///    String sErr = SSCMAPI.GetLastError(returnCode);
        /// }
        /// </code>
        /// </example>
        public static String GetLastError(SSCMResult lastError)
        {
            // The native side allocates the message; it is copied into a managed string before
            // being released with FreeString, so the pointer must not be used after that.
            IntPtr charPtr = NativeSSCMAPI.GetLastError(lastError.GetErrorCode());
            // If the native side returns IntPtr.Zero, PtrToStringAnsi yields null, so the caller
            // receives a null message.
            String message = Marshal.PtrToStringAnsi(charPtr);
            NativeSSCMAPI.FreeString(charPtr);
            return message;
        }

        #region Internal Functions
        /// <summary>
        /// Converts a native timestamp, seconds since 1970-01-01 UTC, to a DateTime.
        /// </summary>
        static DateTime ConvertTimestamp(long timestamp)
        {
            // Example: 86400 gives 1970-01-02 00:00:00 with Kind Utc, and a zero timestamp gives
            // 1970-01-01 rather than DateTime.MinValue. Values beyond the DateTime range make
            // FromUnixTimeSeconds throw ArgumentOutOfRangeException.
            return DateTimeOffset.FromUnixTimeSeconds(timestamp).UtcDateTime;
        }

        /// <summary>
        /// Native-to-managed copy that takes ownership of the native branch and mainline strings.
        /// When dest is non-null, src must be non-null because it is dereferenced. A null dest
        /// copies nothing and frees nothing. The callback fields are not copied back.
        /// </summary>
        unsafe static void CopyContext(SSCMContext dest, UnmanagedInterface.SSCMContext* src)
        {
            if (dest != null)
            {
                dest.cookie = src->cookie;

                // The strings are freed in finally so they are released even if a setter or the
                // string conversion throws.
                try
                {
                    dest.SetBranch(Marshal.PtrToStringAnsi(src->branch));
                    dest.SetMainline(Marshal.PtrToStringAnsi(src->mainline));
                }
                finally
                {
                    // The zero check skips strings the native side left unset, such as those
                    // zeroed by the null-source overload before Connect.
                    if (src->branch != IntPtr.Zero)
                    {
                        Marshal.FreeHGlobal(src->branch);
                    }
                    if (src->mainline != IntPtr.Zero)
                    {
                        Marshal.FreeHGlobal(src->mainline);
                    }
                }
            }
        }

        /// <summary>
        /// Managed-to-native copy. The size field is always written, even for a null source.
        /// Strings are allocated with StringToHGlobalAnsi, so they stay allocated until freed, for
        /// example by the overload above when the context is copied back.
        /// </summary>
        unsafe static void CopyContext(UnmanagedInterface.SSCMContext* dest, SSCMContext src)
        {
            dest->size = sizeof(UnmanagedInterface.SSCMContext);
            if (src != null)
            {
                dest->cookie = src.cookie;
                // A null branch or mainline string becomes IntPtr.Zero, which the
                // native-to-managed overload then skips when freeing.
                dest->branch = Marshal.StringToHGlobalAnsi(src.GetBranch());
                dest->mainline = Marshal.StringToHGlobalAnsi(src.GetMainline());
                // The native function pointer is valid only while this delegate stays reachable,
                // so whatever holds it must keep it alive for as long as native code can call
                // back.
                SSCMAPIStatusCallbackDelegate d = src.GetStatusCallbackDelegate();
                if (d != null)
                {
                    // The flag and the pointer are always set together, so the native side sees
                    // them agree.
                    dest->callbackFunction = true;

                    IntPtr nativeFunctionPointer = Marshal.GetFunctionPointerForDelegate(d);
                    dest->callbackPointer = nativeFunctionPointer.ToPointer();
                }
                else
                {
                    dest->callbackFunction = false;
                    dest->callbackPointer = null;
                }
            }
            else
            {
                // Every field is written explicitly because the destination is usually
                // uninitialized stack memory.
                dest->cookie = 0;
                dest->branch = IntPtr.Zero;
                dest->mainline = IntPtr.Zero;
                dest->callbackFunction = false;
                dest->callbackPointer = null;
            }
        }

        /// <summary>
        /// Returns null for null options so the native call receives a null pointer. Otherwise the
        /// caller owns the HGlobal block and must pass it to CleanupAddOpts once the native call
        /// returns.
        /// </summary>
        unsafe static UnmanagedInterface.AddOptions* ConvertAddOpts(AddOptions src)
        {
            UnmanagedInterface.AddOptions* result = null;

            if (src != null)
            {
                result = (UnmanagedInterface.AddOptions*)Marshal.AllocHGlobal(Marshal.SizeOf(typeof(UnmanagedInterface.AddOptions)));
                // The size field matches the allocation size, both taken from Marshal.SizeOf of
                // the native struct.
                result->size = Marshal.SizeOf(typeof(UnmanagedInterface.AddOptions));
                result->type = src.GetFileType();
                result->state = Marshal.StringToHGlobalAnsi(src.GetState());
                result->label = Marshal.StringToHGlobalAnsi(src.GetLabel());
            }

            return result;
        }

        /// <summary>
        /// Frees the two strings before the block itself, because the string pointers are read from
        /// the block. A null pointer is accepted and does nothing.
        /// </summary>
        unsafe static void CleanupAddOpts(UnmanagedInterface.AddOptions* src)
        {
            if (src != null)
            {
                IntPtr tmp;
                tmp = src->state;
                if (tmp != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(tmp);
                }

                tmp = src->label;
                if (tmp != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(tmp);
                }

                Marshal.FreeHGlobal((IntPtr)src);
            }
        }

        /// <summary>
        /// Same ownership rule as the add options: the caller must release the result with
        /// CleanupCheckinOpts. The booleans are passed to native code as the integers 1 or 0.
        /// </summary>
        unsafe static UnmanagedInterface.CheckinOptions* ConvertCheckinOpts(CheckinOptions src)
        {
            UnmanagedInterface.CheckinOptions* result = null;

            if (src != null)
            {
                result = (UnmanagedInterface.CheckinOptions*)Marshal.AllocHGlobal(Marshal.SizeOf(typeof(UnmanagedInterface.CheckinOptions)));
                result->size = Marshal.SizeOf(typeof(UnmanagedInterface.CheckinOptions));
                result->forceWithoutMerge = src.ForceWithoutMerge() ? 1 : 0;
                result->keepCheckedOut = src.KeepCheckedOut() ? 1 : 0;
                result->updateVersionIfNoChanges = src.UpdateVersionIfNoChanges() ? 1 : 0;
                result->label = Marshal.StringToHGlobalAnsi(src.GetLabel());
                result->state = Marshal.StringToHGlobalAnsi(src.GetState());
            }

            return result;
        }

        /// <summary>
        /// Releases the label and state strings first, then the block that holds their pointers.
        /// </summary>
        unsafe static void CleanupCheckinOpts(UnmanagedInterface.CheckinOptions* src)
        {
            if (src != null)
            {
                if (src->label != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(src->label);
                }

                if (src->state != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(src->state);
                }

                Marshal.FreeHGlobal((IntPtr)src);
            }
        }

        /// <summary>
        /// This struct has no string fields, so its cleanup only has to free the block.
        /// </summary>
        unsafe static UnmanagedInterface.CheckoutOptions* ConvertCheckoutOpts(CheckoutOptions src)
        {
            UnmanagedInterface.CheckoutOptions* result = null;

            if (src != null)
            {
                result = (UnmanagedInterface.CheckoutOptions*)Marshal.AllocHGlobal(Marshal.SizeOf(typeof(UnmanagedInterface.CheckoutOptions)));
                result->size = Marshal.SizeOf(typeof(UnmanagedInterface.CheckoutOptions));
                result->exclusive = src.IsExclusive() ? 1 : 0;
                result->timestampType = src.GetTimestampType();
                result->versionType = src.GetVersion();
            }

            return result;
        }

        /// <summary>
        /// Null-tolerant release of the block from ConvertCheckoutOpts.
        /// </summary>
        unsafe static void CleanupCheckoutOpts(UnmanagedInterface.CheckoutOptions* src)
        {
            if (src != null)
            {
                Marshal.FreeHGlobal((IntPtr)src);
            }
        }

        /// <summary>
        /// Maps the single boolean to 1 or 0; release the result with CleanupUndoCheckoutOpts.
        /// </summary>
        unsafe static UnmanagedInterface.UndoCheckoutOptions* ConvertUndoCheckoutOpts(UndoCheckoutOptions src)
        {
            UnmanagedInterface.UndoCheckoutOptions* result = null;

            if (src != null)
            {
                result = (UnmanagedInterface.UndoCheckoutOptions*)Marshal.AllocHGlobal(Marshal.SizeOf(typeof(UnmanagedInterface.UndoCheckoutOptions)));
                result->size = Marshal.SizeOf(typeof(UnmanagedInterface.UndoCheckoutOptions));
                result->removeFromChangelistIfNeeded = src.RemoveFromChangelistIfNeeded() ? 1 : 0;
            }

            return result;
        }

        /// <summary>
        /// Null-tolerant release of the block from ConvertUndoCheckoutOpts.
        /// </summary>
        unsafe static void CleanupUndoCheckoutOpts(UnmanagedInterface.UndoCheckoutOptions* src)
        {
            if (src != null)
            {
                Marshal.FreeHGlobal((IntPtr)src);
            }
        }

        /// <summary>
        /// A null source gives a default-constructed object. Every value slot is copied whatever
        /// the field type, so the date slot is always converted; a zero value there reads as
        /// 1970-01-01. Strings are copied, and the native memory is left to its owner.
        /// </summary>
        static unsafe SSCMCustomField ConvertSSCMCustomField(UnmanagedInterface.SSCMCustomField* src)
        {
            SSCMCustomField result = new SSCMCustomField();

            if (src != null)
            {
                result.SetFieldID(src->fieldID);
                result.SetFieldCode(Marshal.PtrToStringAnsi(src->fieldCode));
                result.SetFieldName(Marshal.PtrToStringAnsi(src->fieldName));
                // A native code outside the enum is kept as its number, because C# enum casts do
                // not validate.
                result.SetFieldType((CustomFieldType)src->fieldType);
                result.SetFieldValue_Text(Marshal.PtrToStringAnsi(src->fieldValue_text));
                result.SetFieldValue_Int(src->fieldValue_int);
                result.SetFieldValue_Float(src->fieldValue_float);
                result.SetFieldValue_DateTime(ConvertTimestamp(src->fieldValue_dateTime));

                // Any nonzero value counts as true, for example 2 becomes true.
                result.SetFieldValue_Boolean(src->fieldValue_boolean != 0);
            }

            return result;
        }

        /// <summary>
        /// Field-by-field copy; a null source gives an empty object, and string fields that are
        /// zero pointers become null.
        /// </summary>
        static unsafe SSCMRepo ConvertSSCMRepo(UnmanagedInterface.SSCMRepo* src)
        {
            SSCMRepo result = new SSCMRepo();

            if (src != null)
            {
                result.SetBranch(Marshal.PtrToStringAnsi(src->branch));
                result.SetRepository(Marshal.PtrToStringAnsi(src->repository));
                result.SetComment(Marshal.PtrToStringAnsi(src->comment));
                result.SetTotalNumOfFiles(src->totalNumOfFiles);
                result.SetTotalNumOfSubRepos(src->totalNumOfSubRepos);
                result.SetNumOfRemovedFiles(src->numOfRemovedFiles);
                result.SetNumOfRemovedSubRepos(src->numOfRemovedSubRepos);
            }

            return result;
        }

        /// <summary>
        /// Converts the checkout time from Unix seconds and maps any nonzero exclusive value to
        /// true.
        /// </summary>
        static unsafe CheckoutInfo ConvertCheckoutInfo(UnmanagedInterface.CheckoutInfo* src)
        {
            CheckoutInfo result = new CheckoutInfo();

            if (src != null)
            {
                result.SetUsername(Marshal.PtrToStringAnsi(src->username));
                result.SetCheckoutTime(ConvertTimestamp(src->checkoutTime));
                result.SetLocation(Marshal.PtrToStringAnsi(src->location));
                result.SetComputer(Marshal.PtrToStringAnsi(src->computer));
                result.SetVersion(src->version);
                result.SetExclusive(src->exclusive != 0);
                result.SetComments(Marshal.PtrToStringAnsi(src->comments));
            }

            return result;
        }

        /// <summary>
        /// The action is passed through as is; the timestamp is converted from Unix seconds.
        /// </summary>
        static unsafe FileHistoryItem ConvertFileHistoryItem(UnmanagedInterface.FileHistoryItem* src)
        {
            FileHistoryItem result = new FileHistoryItem();

            if (src != null)
            {
                result.SetFileAction(src->action);
                result.SetActionBranch(Marshal.PtrToStringAnsi(src->actionBranch));
                result.SetActionVersion(src->actionVersion);
                result.SetUsername(Marshal.PtrToStringAnsi(src->username));
                result.SetVersion(src->version);
                result.SetTimestamp(ConvertTimestamp(src->timestamp));
                result.SetComment(Marshal.PtrToStringAnsi(src->comment));
            }

            return result;
        }

        /// <summary>
        /// Hidden and global are nonzero-means-true flags; the label text goes to the name.
        /// </summary>
        static unsafe SSCMLabel ConvertSSCMLabel(UnmanagedInterface.SSCMLabel* src)
        {
            SSCMLabel result = new SSCMLabel();

            if (src != null)
            {
                result.SetName(Marshal.PtrToStringAnsi(src->label));
                result.SetBranchName(Marshal.PtrToStringAnsi(src->branch));
                result.SetDescription(Marshal.PtrToStringAnsi(src->description));
                result.SetTimestamp(ConvertTimestamp(src->timestamp));
                result.SetOwner(Marshal.PtrToStringAnsi(src->owner));
                result.SetHidden(src->hidden != 0);
                result.SetGlobal(src->global != 0);
            }

            return result;
        }

        /// <summary>
        /// Here the action is copied as a string, unlike the history item, which receives its
        /// action as a value.
        /// </summary>
        static unsafe ChangelistFile ConvertChangelistFile(UnmanagedInterface.ChangelistFile* src)
        {
            ChangelistFile result = new ChangelistFile();

            if (src != null)
            {
                result.SetRepository(Marshal.PtrToStringAnsi(src->repository));
                result.SetName(Marshal.PtrToStringAnsi(src->name));
                result.SetVersion(src->version);
                result.SetAction(Marshal.PtrToStringAnsi(src->action));
                result.SetComment(Marshal.PtrToStringAnsi(src->comment));
            }

            return result;
        }

        /// <summary>
        /// Each nonzero flag maps to true, and the type is cast to SSCMBranchType without range
        /// checking.
        /// </summary>
        static unsafe SSCMBranch ConvertSSCMBranch(UnmanagedInterface.SSCMBranch* src)
        {
            SSCMBranch result = new SSCMBranch();

            if (src != null)
            {
                result.SetName(Marshal.PtrToStringAnsi(src->name));
                result.SetMainline(src->mainline != 0);
                result.SetType((SSCMBranchType)src->type);
                result.SetActive(src->active != 0);
                result.SetCachedOnDemand(src->cachedOnDemand != 0);
                result.SetFrozen(src->frozen != 0);
                result.SetHidden(src->hidden != 0);
                result.SetRemoved(src->removed != 0);
                result.SetOwner(Marshal.PtrToStringAnsi(src->owner));
                result.SetComment(Marshal.PtrToStringAnsi(src->comment));
            }

            return result;
        }

        /// <summary>
        /// Copies the numeric ID and the two strings; a null source gives an empty state.
        /// </summary>
        static unsafe SSCMState ConvertSSCMState(UnmanagedInterface.SSCMState* src)
        {
            SSCMState result = new SSCMState();

            if (src != null)
            {
                result.SetStateID(src->stateID);
                result.SetName(Marshal.PtrToStringAnsi(src->name));
                result.SetDescription(Marshal.PtrToStringAnsi(src->description));
            }

            return result;
        }
        #endregion
    }
}
