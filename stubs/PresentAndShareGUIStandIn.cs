// Stand-in for the native component's PresentAndShareGUI coclass and its toolbars. There is no
// window here: the stand-in keeps what is shown, the visibility of each toolbar and control, and
// whether this side is in control.
using System;
using System.Collections.Generic;
using VidConfWrapLib;

namespace VidConfStubs
{
    public sealed class ToolbarStandIn : IToolbar
    {
        readonly PresentAndShareGUIStandIn gui;
        tagEToolbarVisibility visibility;

        internal ToolbarStandIn(PresentAndShareGUIStandIn gui, tagEToolbar type)
        {
            this.gui = gui;
            Type = type;
        }

        public tagEToolbar Type { get; }

        /// <summary>Shown with the window, unless set to show or hide.</summary>
        public bool IsVisible => visibility == tagEToolbarVisibility.TOOLBAR_VISIBILITY_SHOW
            || (visibility == tagEToolbarVisibility.TOOLBAR_VISIBILITY_AUTO && gui.WindowVisible);

        public void SetAllToolbarControls(tagEToolbarControlVisibility pTCV)
        {
            foreach (tagEToolbarControl control in Enum.GetValues(typeof(tagEToolbarControl)))
            {
                if (PresentAndShareGUIStandIn.ToolbarOf(control) == Type)
                {
                    gui.GetToolbarControl(control).SetVisibility(pTCV);
                }
            }
        }

        public void SetVisibility(tagEToolbarVisibility pTV)
        {
            visibility = pTV;
        }
    }

    public sealed class ToolbarControlStandIn : IToolbarControl
    {
        readonly PresentAndShareGUIStandIn gui;
        readonly tagEToolbarControl control;
        tagEToolbarControlVisibility visibility;

        internal ToolbarControlStandIn(PresentAndShareGUIStandIn gui, tagEToolbarControl control)
        {
            this.gui = gui;
            this.control = control;
        }

        /// <summary>A control works while this side is in control.</summary>
        public bool IsEnabled => gui.InControl;

        /// <summary>Shown with its toolbar, unless set to show or hide.</summary>
        public bool IsVisible => visibility == tagEToolbarControlVisibility.TOOLBAR_CONTROL_VISIBILITY_SHOW
            || (visibility == tagEToolbarControlVisibility.TOOLBAR_CONTROL_VISIBILITY_AUTO && gui.GetToolbar(PresentAndShareGUIStandIn.ToolbarOf(control)).IsVisible);

        public void SetVisibility(tagEToolbarControlVisibility pTV)
        {
            visibility = pTV;
        }
    }

    public sealed class PresentAndShareGUIStandIn : StandInComObject, PresentAndShareGUI
    {
        readonly Dictionary<tagEToolbar, ToolbarStandIn> toolbars = new Dictionary<tagEToolbar, ToolbarStandIn>();
        readonly Dictionary<tagEToolbarControl, ToolbarControlStandIn> controls = new Dictionary<tagEToolbarControl, ToolbarControlStandIn>();

        public PresentAndShareGUIStandIn() : base(typeof(IPresentAndShareGUIEvents))
        {
        }

        public bool WindowVisible { get; private set; }

        public bool InControl { get; private set; }

        /// <summary>The toolbar a control sits on, read from their names.</summary>
        internal static tagEToolbar ToolbarOf(tagEToolbarControl control)
        {
            string name = control.ToString().Replace("TOOLBAR_CONTROL_", "TOOLBAR_");
            foreach (tagEToolbar toolbar in Enum.GetValues(typeof(tagEToolbar)))
            {
                if (toolbar != tagEToolbar.TOOLBAR_UNKNOWN && name.StartsWith(toolbar + "_", StringComparison.Ordinal))
                {
                    return toolbar;
                }
            }
            return tagEToolbar.TOOLBAR_UNKNOWN;
        }

        public void ShowWindow()
        {
            WindowVisible = true;
        }

        public void HideWindow()
        {
            WindowVisible = false;
        }

        /// <summary>Null for an unknown toolbar.</summary>
        public IToolbar GetToolbar(tagEToolbar eToolbar)
        {
            if (eToolbar == tagEToolbar.TOOLBAR_UNKNOWN || !Enum.IsDefined(typeof(tagEToolbar), eToolbar))
            {
                return null;
            }
            ToolbarStandIn toolbar;
            if (!toolbars.TryGetValue(eToolbar, out toolbar))
            {
                toolbars.Add(eToolbar, toolbar = new ToolbarStandIn(this, eToolbar));
            }
            return toolbar;
        }

        /// <summary>Null for a control on no known toolbar.</summary>
        public IToolbarControl GetToolbarControl(tagEToolbarControl pTC)
        {
            if (ToolbarOf(pTC) == tagEToolbar.TOOLBAR_UNKNOWN)
            {
                return null;
            }
            ToolbarControlStandIn control;
            if (!controls.TryGetValue(pTC, out control))
            {
                controls.Add(pTC, control = new ToolbarControlStandIn(this, pTC));
            }
            return control;
        }

        /// <summary>Takes control of the presentation; false when this side has it already.</summary>
        public bool DoControl()
        {
            if (InControl)
            {
                return false;
            }
            InControl = true;
            Raise<IPresentAndShareGUIEvents>(e => e.ControlStateUpdate(tagEControlState.PS_CONTROL_STATE_REQUEST));
            return true;
        }

        /// <summary>The remote side takes control back.</summary>
        public void RemoteEndsControl()
        {
            InControl = false;
            Raise<IPresentAndShareGUIEvents>(e => e.ControlStateUpdate(tagEControlState.PS_CONTROL_STATE_END));
        }

        event IPresentAndShareGUIEvents_ControlStateUpdateEventHandler IPresentAndShareGUIEvents_Event.ControlStateUpdate
        {
            add => Events<IPresentAndShareGUIEvents_Event>().ControlStateUpdate += value;
            remove => Events<IPresentAndShareGUIEvents_Event>().ControlStateUpdate -= value;
        }
    }
}
