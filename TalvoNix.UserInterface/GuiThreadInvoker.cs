/*
 * Holds delegates that find the application's main forms, and uses the one returned as the
 * invoking dialog to marshal calls onto its UI thread. One of the Initialize overloads must run
 * first. Until then, the dialog accessors return null, the list is empty, and the invoke methods
 * return null without doing anything.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// 获取当前最合理的主窗口，向窗口发出委托
    /// </summary>
    public static class GuiThreadInvoker
    {
        static bool mInitialized = false;
        /// <summary>
        /// The multi-window form. The invoking dialog is the form used for marshalling, while the
        /// active dialog and the list are served to callers.
        /// </summary>
        public static void Initialize
        (
            Func<Form?> invokingDialogFunc,
            Func<Form?> activeMainDialogFunc,
            Func<IEnumerable<Form>> mainDialogListFunc
        )
        {
            mInitialized = true;
            mInvokingDialogFunc = invokingDialogFunc;
            mActiveDialogFunc = activeMainDialogFunc;
            mMainDialogListFunc = mainDialogListFunc;
        }

        public static void Initialize(Form singleMainForm)
        {
            mInitialized = true;
            // One form serves as invoking dialog, active dialog and the only list entry.
            mInvokingDialogFunc = mActiveDialogFunc = () => singleMainForm;
            mMainDialogListFunc = () => new[] { singleMainForm };
        }

        public static IEnumerable<Form> GetMainDialogs()
        {
            if (!mInitialized) return new Form[0];
            return mMainDialogListFunc!();
        }

        /// <summary>
        /// The delegates run on each access, so the target form can change between calls.
        /// </summary>
        static Func<Form?>? mInvokingDialogFunc;
        private static Func<Form?>? mActiveDialogFunc;
        private static Func<IEnumerable<Form>>? mMainDialogListFunc;

        public static Form? ActiveMainDialog
        {
            get
            {
                if (!mInitialized) return null;
                return mActiveDialogFunc!();
            }
        }

        public static Form? InvokingDialog
        {
            get
            {
                if (!mInitialized) return null;
                return mInvokingDialogFunc!();
            }
        }

        /// <summary>
        /// BeginInvoke and Invoke need a live handle, so the form must exist, not be disposed, and
        /// have its handle created.
        /// </summary>
        public static bool IsAvailable
        {
            get
            {
                if (InvokingDialog == null) return false;
                if (InvokingDialog.IsDisposed) return false;
                if (!InvokingDialog.IsHandleCreated) return false;
                return true;
            }
        }

        public static bool InvokeRequired => IsAvailable && InvokingDialog!.InvokeRequired;

        /// <summary>
        /// From another thread the call is queued and its IAsyncResult returned. On the UI thread
        /// it runs at once through Invoke and returns null, as it also does when no dialog is
        /// available.
        /// </summary>
        public static IAsyncResult? InvokeOrBeginInvoke(Delegate method, params object[] args)
        {
            if (!IsAvailable) return null;
            if (InvokingDialog!.InvokeRequired)
            {
                return InvokingDialog.BeginInvoke(method, args);
            }
            else
            {
                InvokingDialog.Invoke(method, args);
                return null;
            }
        }

        /// <summary>
        /// Queues the call even when already on the UI thread.
        /// </summary>
        public static IAsyncResult? BeginInvoke(Delegate method, params object[] args)
        {
            if (!IsAvailable) return null;
            return InvokingDialog!.BeginInvoke(method, args);
        }

        /// <summary>
        /// 扩展方法：自动判断是否需要跨线程调用，无需每次检查 InvokeRequired
        /// 使用示例：this.AutoBeginInvoke(() => panel1.Controls.Clear());
        /// </summary>
        public static void AutoBeginInvoke(this Form? control, MethodInvoker action)
        {
            // 1. 处理控件为null或已释放的情况
            if (control?.IsDisposed ?? true)
            {
                // Covers both a null form and a disposed one. The worker-thread path re-enters
                // this method through BeginInvoke, so the check runs again on the GUI thread
                // before action runs.
                return;
            }

            // 2. 自动判断是否需要跨线程（子线程）
            if (control.InvokeRequired)
            {
                // 子线程：转发到 GUI 线程执行
                control.BeginInvoke(new Action(() => AutoBeginInvoke(control, action)));
            }
            else
            {
                // 主线程：直接执行操作
                action();
            }
        }
    }
}
