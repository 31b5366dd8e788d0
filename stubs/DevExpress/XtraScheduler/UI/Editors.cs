// Stand-in for DevExpress XtraScheduler.UI: the label picker and the resource filter combo of a scheduler.
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Lists the storage's appointment labels; EditValue is the chosen AppointmentLabel.</summary>
    public class AppointmentLabelEdit : ImageComboBoxEdit
    {
        SchedulerStorage storage;

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                storage = value;
                Properties.Items.Clear();
                // Each item carries only the label's display name, with no image; the DevExpress
                // editor shows every label next to a swatch of its color.
                if (storage != null)
                    foreach (var l in storage.Appointments.Labels)
                        Properties.Items.Add(new ImageComboBoxItem(l.DisplayName, l));
            }
        }

        public AppointmentLabel Label => EditValue as AppointmentLabel;
    }

    /// <summary>Lists the scheduler's resources ("(Any)" first); choosing one shows only its appointments.</summary>
    public class ResourcesComboBoxControl : ImageComboBoxEdit
    {
        SchedulerControl scheduler;
        SchedulerStorage storage;

        public ResourcesComboBoxControl()
        {
            EditValueChanged += (s, e) => apply();
        }

        public SchedulerControl SchedulerControl
        {
            get { return scheduler; }
            set
            {
                if (storage != null) storage.DataChanged -= storageChanged;
                scheduler = value;
                storage = value?.Storage;
                if (storage != null) storage.DataChanged += storageChanged;
                fill();
            }
        }

        void storageChanged(object sender, EventArgs e) => fill();

        void fill()
        {
            var current = EditValue;
            Properties.Items.Clear();
            Properties.Items.Add(new ImageComboBoxItem(ResourceEmpty.Resource.Caption, ResourceEmpty.Id));
            if (storage != null)
                foreach (var r in storage.Resources.Items)
                    Properties.Items.Add(new ImageComboBoxItem(r.Caption, r.Id));
            EditValue = current ?? ResourceEmpty.Id;
        }

        void apply()
        {
            if (scheduler == null) return;
            scheduler.ShownResourceIds.Clear();
            if (EditValue != null && !ResourceEmpty.Id.Equals(EditValue)) scheduler.ShownResourceIds.Add(EditValue);
            scheduler.RefreshData();
        }
    }
}
