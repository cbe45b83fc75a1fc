/*
 * Routes error and message requests from any thread into one reused modal error dialog owned by a
 * singleton. Every public entry point funnels into ShowErrorDialog. It drops calls after shutdown,
 * logs them instead in non-interactive sessions, and marshals off-thread calls to the main form
 * with BeginInvoke while suppressing identical pending invokes. It also skips codes the user chose
 * to ignore and defers a call while the dialog is already showing. AccumulateMessage batches
 * messages under a combined key until ShowAccumulatedMessages drains and shows them. Pending
 * invokes and accumulated messages each sit behind their own lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.CommonErrorHandling;
using TalvoNix.CommonStrings;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public class ErrorHandler
    {
        public static readonly string BidBuildMessageCaption = Tokens.Components.ProductNameEstimate;

        private delegate void ErrorDialogInvoker(string code, string caption, string message, string details, bool alwaysInvoke);

        /// <summary>
        /// Contains information about an error dialog that will be shown when calling <see cref="ShowAccumulatedMessages()"/>.
        /// </summary>
        private class ErrorDialogInfo
        {
            public string Code { get; }
            public string Caption  { get; }
            public string Message  { get; }

            /// <summary>
            /// string.Join renders null parts as empty, so code null, caption "A", message "B"
            /// yields "|A|B".
            /// </summary>
            public static string GetKey (string code, string caption, string message) => string.Join("|", code, caption, message);

            /// <summary>
            /// Callbacks are stored rather than run, so detail text is produced only when
            /// GetDetails runs at display time.
            /// </summary>
            private List<Func<string>> DetailCallbacks { get; } = new List<Func<string>>();

            public ErrorDialogInfo (string code, string caption, string message)
            {
                Code = code;
                Caption = caption;
                Message = message;
            }

            public void AddDetailMessage (Func<string> detailMessageCallback)
            {
                DetailCallbacks.Add(detailMessageCallback);
            }

            /// <summary>
            /// Runs every callback, skipping null or empty results and logging any exception so one
            /// failing callback does not stop the rest. Duplicates are dropped, keeping first-seen
            /// order, so callbacks returning "x", "", "x", "y" give "x" and "y" on separate lines.
            /// It returns null when nothing remains.
            /// </summary>
            public string GetDetails ()
            {
                if (DetailCallbacks.Count == 0)
                    return null;

                var details = new List<string>(DetailCallbacks.Count);
                foreach (var detailsCallback in DetailCallbacks)
                {
                    try
                    {
                        var detail = detailsCallback();
                        if (!string.IsNullOrEmpty(detail))
                            details.Add(detail);
                    }
                    catch (Exception ex)
                    {
                        LogManager.Log(Level.Error, ex);
                    }
                }

                return details.Count == 0 ? null : string.Join(Environment.NewLine, details.Distinct().ToArray());
            }
        }
      

        /// <summary>
        /// Formatted once when the type initializes; it precedes mInstance in the file, so it is
        /// set before the constructor runs.
        /// </summary>
        private static readonly string mUnhandledExceptionText =
            string.Format(UIContent.ErrorBoxMessage, AppConfiguration.SupportPhoneNumber);

        private ErrorDialog mDialog;
        private ErrorDialogInvoker mDialogInvoker;
        /// <summary>
        /// Created eagerly, so the shared ErrorDialog exists as soon as the type is first touched.
        /// </summary>
        private static ErrorHandler mInstance = new ErrorHandler();

        public static ErrorHandler Instance => mInstance;

        public static void HandleExceptionStatic(Exception ex)
        {
            Instance.HandleException(ex);
        }

        /// <summary>
        /// Maintains a list of calls to ShowErrorDialog that have been invoked on the main dialog but not yet executed.
        /// </summary>
        private Hashtable mInvokedErrors = new Hashtable();

        /// <summary>
        /// Keyed by ErrorDialogInfo.GetKey, so repeats of the same code, caption and message merge
        /// into one entry; only touched under mAccumulatedErrorsLockObject.
        /// </summary>
        private Dictionary<string, ErrorDialogInfo> mAccumulatedErrors = new Dictionary<string, ErrorDialogInfo>();
        private object mAccumulatedErrorsLockObject = new object();

        private ErrorHandler()
        {
            mDialog = new ErrorDialog();
            // Passed to BeginInvoke so a marshaled call re-enters ShowErrorDialog on the main
            // form's thread.
            mDialogInvoker = new ErrorDialogInvoker(ShowErrorDialog);
        }

        /// <summary>
        /// Read on every access, so it can change between checks and may be null when no main
        /// dialog is active.
        /// </summary>
        private Form MainParent => GuiThreadInvoker.ActiveMainDialog;

        private bool mIsShutDown;

        /// <summary>
        /// With a live main form, the first pass may only post itself to the UI thread. The posted
        /// pass, or a direct call on that thread, does the filtering and shows the dialog.
        /// </summary>
        private void ShowErrorDialog(string code, string caption, string message, string details, bool alwaysInvoke)
        {
            // Once shut down -- show no error dialogs.
            if (mIsShutDown)
                return;

            if (!Utility.IsUserInteractive)
            {
                string logText = $"ErrorHandler.ShowErrorDialog called when UserInteractive is false:{Environment.NewLine}code={code}" +
                    $"{Environment.NewLine}caption={caption}" +
                    $"{Environment.NewLine}message={message}" +
                    $"{Environment.NewLine}details={details}" +
                    $"{Environment.NewLine}alwaysInvoke={alwaysInvoke}{Environment.NewLine}";

                LogManager.Log(Level.Error, logText);
                return;
            }

            // Continues when there is no main form, which shows the dialog on the calling thread,
            // or when neither the main form nor the dialog is disposed; otherwise the call
            // silently ends.
            if (MainParent == null || (!MainParent.IsDisposed && !mDialog.IsDisposed))
            {
                if (MainParent != null)
                {
                    // Different thread than the MainDialog.
                    if (alwaysInvoke || MainParent.InvokeRequired)
                    {
                        // if handle for MainWindow not created --
                        // do not display error: app closing...
                        if (!MainParent.IsHandleCreated)
                            return;

                        // Check to see if this call has been invoked already:
                        string invokeKey = string.Join("|", code, caption, message, details);
                        // Check and add happen under one lock so two threads raising the same
                        // error post only one BeginInvoke.
                        lock (mInvokedErrors)
                        {
                            if (mInvokedErrors.ContainsKey(invokeKey))
                            {
                                // Already invoked... wait for the Invoked call to execute.
                                return;
                            }

                            mInvokedErrors.Add(invokeKey, null);
                        }
                        // Passes alwaysInvoke false so the posted call, now on the UI thread with
                        // InvokeRequired false, goes straight to the display path.
                        MainParent.BeginInvoke(mDialogInvoker, code, caption, message, details, false);
                        return;
                    }
                }

                // Success in calling the dialog...
                // remove invoked key
                string removeKey = string.Join("|", code, caption, message, details);
                // Clears the pending marker once the display path is reached; for direct calls the
                // key is absent and Remove does nothing.
                lock (mInvokedErrors)
                    mInvokedErrors.Remove(removeKey);

                // Don't show the message if the user has responded as Ignore.
                //      Generally offline messages are ignored.
                bool[] values = code == null ? null : UserPreferences.GetUserResponse(code);

                // A stored first value of true means the user asked to ignore this code; calls
                // without a code are never filtered here.
                if (values != null  &&  values.Length > 0  &&  values[0])
                    return;

                if (mDialog.Visible)
                {
                    // Dialog is visible -- wait until it becomes hidden and then this call again.
                    EventHandler showLaterDelegate = null;
                    // The closure keeps the original arguments. The retry passes alwaysInvoke
                    // true, so with a main form present it is re-posted through BeginInvoke rather
                    // than shown inside the event. The handler then detaches itself so it fires
                    // once.
                    showLaterDelegate = (sender, args) =>
                    {
                        // Re-try to show this dialog now that previous one is hidden.
                        ShowErrorDialog(code, caption, message, details, true);

                        // Unregister ourself.
                        ((ErrorDialog)sender).VisibleChanged -= showLaterDelegate;
                    };

                    mDialog.VisibleChanged += showLaterDelegate;
                    return;
                }

                try
                {
                    Utility.OnHideAllSelectionRegisters();
                    mDialog.SetErrorText(code, message, details);
                    // The dialog instance is reused, so a null caption leaves whatever title the
                    // previous call set.
                    if (caption != null)
                        mDialog.Text = caption;

                    // Blocks the calling thread until the user closes the dialog.
                    mDialog.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Failures while showing are logged at Fatal and swallowed, so callers never
                    // see an exception from here.
                    LogManager.Log(Level.Fatal, "An error occurred in ShowErrorDialog(caption={0}, message={1}, details={2}, alwaysInvoke={3}): {4}",
                        caption, message, details, alwaysInvoke, ex);
                }
            }
        }

        /// <summary>
        /// Gets whether or not invoked errors are still remaining.
        /// </summary>
        public bool HasInvokedErrors => mInvokedErrors.Count > 0;

        /// <summary>
        /// There is no way to reset the flag; after this, every error dialog request is ignored for
        /// the rest of the process.
        /// </summary>
        public void ShutDown()
        {
            mIsShutDown = true;
        }

        public void HandleException(Exception ex)
        {
            // Shows the generic text with the configured support number and the full exception
            // text as details; ex must not be null.
            ShowErrorDialog(null, null, mUnhandledExceptionText, ex.ToString(), false);
        }

        public void ShowError(string errorText, string detailsText)
        {
            ShowErrorDialog(null, null, errorText, detailsText, false);
        }

        public void ShowError(string dialogTitle, string errorText, string detailsText)
        {
            ShowErrorDialog(null, dialogTitle, errorText, detailsText, false);
        }

        public void ShowError(string dialogTitle, string errorText, string detailsText, bool alwaysInvoke)
        {
            ShowErrorDialog(null, dialogTitle, errorText, detailsText, alwaysInvoke);
        }

        public void ShowMessage(string code, string dialogTitle, string messageText, string detailsText, bool alwaysInvoke)
        {
            ShowErrorDialog(code, dialogTitle, messageText, detailsText, alwaysInvoke);
        }

        /// <summary>
        /// A matching key reuses the existing entry and only appends the callback, and a null
        /// callback still registers the message with no details.
        /// </summary>
        public void AccumulateMessage(string code, string dialogTitle, string messageText, Func<string> detailsTextCallback)
        {
            var key = ErrorDialogInfo.GetKey(code, dialogTitle, messageText);

            lock (mAccumulatedErrorsLockObject)
            {
                if (!mAccumulatedErrors.TryGetValue(key, out var info))
                {
                    info = new ErrorDialogInfo(code, dialogTitle, messageText);
                    mAccumulatedErrors.Add(key, info);
                }

                if (detailsTextCallback != null)
                    info.AddDetailMessage(detailsTextCallback);
            }
        }

        /// <summary>
        /// The entries are copied and the map cleared under the lock, then shown outside it.
        /// Messages accumulated while a blocking dialog is open go into the next batch rather than
        /// waiting on the lock.
        /// </summary>
        public void ShowAccumulatedMessages()
        {
            ErrorDialogInfo[] safetyCopy = null;
            lock (mAccumulatedErrorsLockObject)
            {
                if (mAccumulatedErrors.Any())
                {
                    safetyCopy = mAccumulatedErrors.Values.ToArray();
                    mAccumulatedErrors.Clear();
                }
            }

            if (safetyCopy != null)
            {
                foreach (var errorInfo in safetyCopy)
                    ShowMessage(errorInfo.Code, errorInfo.Caption, errorInfo.Message, errorInfo.GetDetails(), false);
            }
        }

        /// <summary>
        /// result must not be null; its ErrorMessage becomes the details under the fixed attention
        /// caption.
        /// </summary>
        public void ShowValidationError(ValidationResult result)
        {
            ShowErrorDialog(null, UIContent.Attention, UIContent.InvalidDataEntered, result.ErrorMessage, false);
        }

        public void ShowAttentionValidationError(string dialogTitle, string dialogText, ValidationResult result)
        {
            ShowErrorDialog(null, dialogTitle, dialogText, result.ErrorMessage, false);
        }

        /// <summary>
        /// Uses the product-name caption with no code or details, so it is never filtered by a
        /// stored user response.
        /// </summary>
        public void ShowMessage(string shortMessage)
        {
            ShowErrorDialog(null, ErrorHandler.BidBuildMessageCaption, shortMessage, null, false);
        }
    }
}
