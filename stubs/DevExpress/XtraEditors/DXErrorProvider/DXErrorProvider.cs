// Stand-in for DevExpress (DevExpress.XtraEditors.DXErrorProvider): shows and clears error marks beside controls through a WinForms ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>An error text with its kind per control. ErrorType.None or an empty text clears the control's mark.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, KeyValuePair<string, ErrorType>> _errors = new Dictionary<Control, KeyValuePair<string, ErrorType>>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }

        public ContainerControl ContainerControl { get { return _provider.ContainerControl; } set { _provider.ContainerControl = value; } }
        public object DataSource { get { return _provider.DataSource; } set { _provider.DataSource = value; } }
        public string DataMember { get { return _provider.DataMember; } set { _provider.DataMember = value; } }

        public bool HasErrors { get { return _errors.Count > 0; } }
        public bool HasErrorsOfType(ErrorType type) { return _errors.Values.Any(e => e.Value == type); }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (errorType == ErrorType.None || string.IsNullOrEmpty(errorText))
            {
                _errors.Remove(control);
                _provider.SetError(control, string.Empty);
                if (control is BaseEdit be) be.ErrorText = string.Empty;
                return;
            }
            _errors[control] = new KeyValuePair<string, ErrorType>(errorText, errorType);
            // Every error kind goes through this one WinForms ErrorProvider, so all kinds show the
            // same icon, and errorType only changes what GetErrorType, HasErrorsOfType and
            // GetControlsWithError(type) report. DevExpress instead shows a different icon for
            // each ErrorType, such as Information, Warning or Critical.
            _provider.SetError(control, errorText);
        }

        public string GetError(Control control) { KeyValuePair<string, ErrorType> e; return control != null && _errors.TryGetValue(control, out e) ? e.Key : string.Empty; }
        public ErrorType GetErrorType(Control control) { KeyValuePair<string, ErrorType> e; return control != null && _errors.TryGetValue(control, out e) ? e.Value : ErrorType.None; }
        public Control[] GetControlsWithError() { return _errors.Keys.ToArray(); }
        public Control[] GetControlsWithError(ErrorType type) { return _errors.Where(e => e.Value.Value == type).Select(e => e.Key).ToArray(); }

        public void ClearErrors()
        {
            foreach (var c in _errors.Keys.ToList()) _provider.SetError(c, string.Empty);
            _errors.Clear();
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { _provider.SetIconAlignment(control, alignment); }
        public void UpdateBinding() { _provider.UpdateBinding(); }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _provider.Dispose();
            base.Dispose(disposing);
        }
    }
}
