// Stand-in for DevExpress (DevExpress.XtraSplashScreen): opens a splash or wait form (shown without blocking; given a pending time, only if still open after it) and closes it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A small form telling the user to wait; caption and description can change while it shows.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterParent; ShowInTaskbar = false; }
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Shows one splash or wait form at a time. ShowForm creates and shows it; CloseForm closes it;
    /// Default is the manager of the form now open (null when none is).</summary>
    public class SplashScreenManager
    {
        private static SplashScreenManager _default;
        private readonly Form _form;
        // the control that held the keyboard focus when the form was asked for: it gets it back at the close (Mono gives the
        // shown form the focus, which a form closed without a parent left nowhere, so keys after a wait reached no control)
        private Control _fokus;

        private SplashScreenManager(Form form) { _form = form; }

        public static SplashScreenManager Default { get { return _default; } }
        public static bool IsSplashFormVisible { get { return _default != null && !_default._form.IsDisposed && _default._form.Visible; } }
        /// <summary>The form now shown, or null.</summary>
        public Form ActiveForm { get { return _form; } }

        public static void ShowForm(Type type) { ShowForm(null, type, false, false, false, 0); }
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) { ShowForm(null, type, useFadeIn, useFadeOut, false, 0); }
        public static void ShowForm(Control parent, Type type) { ShowForm(parent, type, false, false, false, 0); }
        public static void ShowForm(Control parent, Type type, bool useFadeIn, bool useFadeOut) { ShowForm(parent, type, useFadeIn, useFadeOut, false, 0); }
        public static void ShowForm(Control parent, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) { ShowForm(parent, type, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened, 0); }

        /// <summary>The parent may be a form or any control on one (its form is the owner); the new form shows centred on it.</summary>
        public static void ShowForm(Control parent, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, int pendingTime)
        {
            var parentForm = parent as Form ?? parent?.FindForm();
            if (_default != null && !_default._form.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                return;
            }
            if (type == null || !typeof(Form).IsAssignableFrom(type)) throw new ArgumentException("The type must be a form.", nameof(type));
            var form = (Form)Activator.CreateInstance(type);
            form.ShowInTaskbar = false;
            if (parentForm != null && !parentForm.IsDisposed)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(parentForm.Left + (parentForm.Width - form.Width) / 2, parentForm.Top + (parentForm.Height - form.Height) / 2);
                form.Owner = parentForm;
            }
            _default = new SplashScreenManager(form);
            for (Control c = Form.ActiveForm; c is ContainerControl cc && cc.ActiveControl != null; c = cc.ActiveControl) _default._fokus = cc.ActiveControl;
            if (pendingTime <= 0) { form.Show(); form.Refresh(); return; }
            // Shown only when still open after pendingTime: a form closed sooner never shows, nor takes the keyboard focus.
            var zegar = new Timer { Interval = pendingTime };
            zegar.Tick += (s, e) => { zegar.Dispose(); if (!form.IsDisposed) { form.Show(); form.Refresh(); } };
            zegar.Start();
        }

        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) { CloseForm(throwExceptionIfAlreadyClosed, 0, null); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, bool waitForClose) { CloseForm(throwExceptionIfAlreadyClosed, 0, null); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Control parent) { CloseForm(throwExceptionIfAlreadyClosed, closingDelay, parent, false); }

        /// <summary>Closes the form now shown; the parent's form (when given) is activated again, the control focused before it focused.</summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Control parent, bool waitForClose)
        {
            var parentForm = parent as Form ?? parent?.FindForm();
            var current = _default;
            if (current == null || current._form.IsDisposed)
            {
                _default = null;
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form has already been closed.");
                return;
            }
            _default = null;
            current._form.Close();
            current._form.Dispose();
            if (parentForm != null && !parentForm.IsDisposed) parentForm.Activate();
            if (current._fokus != null && !current._fokus.IsDisposed && current._fokus.CanFocus) current._fokus.Focus();
        }

        public void SetWaitFormCaption(string caption) { (_form as WaitForm)?.SetCaption(caption); }
        public void SetWaitFormDescription(string description) { (_form as WaitForm)?.SetDescription(description); _form.Refresh(); }
        public void SendCommand(Enum cmd, object arg)
        {
            if (_form is WaitForm w) w.ProcessCommand(cmd, arg);
            else if (_form is SplashScreen s) s.ProcessCommand(cmd, arg);
        }
    }
}
