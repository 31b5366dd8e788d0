// Stand-in for DevExpress Utils.Animation: a transition manager that tracks started transitions of its controls (the change shows at once, without animation).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    public interface ITransitionAnimator { }

    public class FadeTransition : ITransitionAnimator { }

    public class WaitingIndicatorProperties
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public int AnimationElementCount { get; set; }
    }

    /// <summary>How one control changes: which control, with what effect.</summary>
    public class Transition
    {
        public Control Control { get; set; }
        public ITransitionAnimator TransitionType { get; set; }
        public DefaultBoolean ShowWaitingIndicator { get; set; }
        public WaitingIndicatorProperties WaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties LineWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties RingWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public WaitingIndicatorProperties BarWaitingIndicatorProperties { get; } = new WaitingIndicatorProperties();
        public object EasingMode { get; set; }
    }

    public class TransitionCollection : List<Transition> { }

    /// <summary>StartTransition freezes a control's layout until EndTransition lets the new state show.</summary>
    public class TransitionManager : Component
    {
        private readonly List<Control> _running = new List<Control>();
        public TransitionManager() { }
        public TransitionManager(IContainer container) { container?.Add(this); }

        public TransitionCollection Transitions { get; } = new TransitionCollection();
        public bool IsTransition { get { return _running.Count > 0; } }
        public int FrameInterval { get; set; } = 10000;
        public int FrameCount { get; set; } = 500;

        public event EventHandler BeforeTransitionStarts;
        public event EventHandler AfterTransitionEnds;

        /// <summary>
        /// The Transitions entries are never read here, so their effect, waiting indicator and
        /// easing settings do nothing; the real manager animates each control with the settings of
        /// its entry.
        /// </summary>
        public void StartTransition(Control control)
        {
            if (control == null || _running.Contains(control)) return;
            BeforeTransitionStarts?.Invoke(this, EventArgs.Empty);
            control.SuspendLayout();
            _running.Add(control);
        }

        public void EndTransition()
        {
            if (_running.Count == 0) return;
            foreach (var c in _running) c.ResumeLayout(true);
            _running.Clear();
            AfterTransitionEnds?.Invoke(this, EventArgs.Empty);
        }
    }
}
