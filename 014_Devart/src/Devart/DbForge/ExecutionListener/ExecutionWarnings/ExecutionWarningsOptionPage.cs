using System;
using System.Windows.Forms;
using Devart.DbForge.ExecutionListener.Interfaces;
using Devart.Shell;
using Devart.Shell.Controls;

namespace Devart.DbForge.ExecutionListener.ExecutionWarnings
{
    /// <summary>
    /// Displays Execution Warnings options.
    /// </summary>
    public partial class ExecutionWarningsOptionPage : BaseOptionsControl
    {
        /// <summary>
        /// Initializes an instance of the <see cref="ExecutionWarningsOptionPage"/> class.
        /// </summary>
        private ExecutionWarningsOptionPage()
        {
            // The parameterless constructor exists for the designer; the public constructor chains
            // to it so controls exist before providerId is set.
            InitializeComponent();
        }

        private IExecutionWarningsOptions warningsOptions;
        private readonly Guid providerId;

        /// <summary>
        /// Initializes an instance of the <see cref="ExecutionWarningsOptionPage"/> class.
        /// </summary>
        public ExecutionWarningsOptionPage(Guid providerId) : this()
        {
            this.providerId = providerId;
        }

        /// <summary>
        /// Gets if the page can handle defaults.
        /// </summary>
        public override bool CanResetPageDefaults => true;

        /// <summary>
        /// Gets if the page can handle defaults.
        /// </summary>
        public override bool CustomResetPageDefault => true;

        /// <summary>
        /// Gets the ID of the group of options that belongs to this page
        /// </summary>
        public override string OptionGroupId => "ExecutionWarningsOptions";

        /// <summary>
        /// Proxies the grid's column title so the designer can set it through the page.
        /// </summary>
        protected string CategoryColumnCaption
        {
            get { return warningsView.CategoryColumnCaption; }
            set { warningsView.CategoryColumnCaption = value; }
        }

        protected string CategoryColumnDescription
        {
            get { return warningsView.CategoryColumnDescription; }
            set { warningsView.CategoryColumnDescription = value; }
        }

        /// <summary>
        /// Loads options to controls.
        /// </summary>
        /// <param name="optionGroup"><b>IOptionGroup</b> used for loading.</param>
        public override void LoadToControls(IOptionGroup optionGroup)
        {
            base.LoadToControls(optionGroup);
            warningsView.LoadOptions((IExecutionWarningsOptions)optionGroup, providerId);
        }

        /// <summary>
        /// Loads options to controls.
        /// </summary>
        public override void LoadToControls()
        {
            base.LoadToControls();
            // StartEditGroup returns a working copy that the view edits; it must be paired with
            // FinishEditGroup in ApplyChanges (commit) or DiscardChanges (drop).
            warningsOptions = (IExecutionWarningsOptions)ServiceManager.Options.StartEditGroup("ExecutionWarningsOptions");
            warningsView.LoadOptions(warningsOptions, providerId);
        }

        /// <summary>
        /// Applies changes.
        /// </summary>
        public override void ApplyChanges()
        {
            base.ApplyChanges();
            ServiceManager.Options.FinishEditGroup("ExecutionWarningsOptions", true);
        }

        /// <summary>
        /// Discards the pending options changes.
        /// </summary>
        public override void DiscardChanges()
        {
            base.DiscardChanges();
            ServiceManager.Options.FinishEditGroup("ExecutionWarningsOptions", false);
        }

        /// <summary>
        /// Resets page to default state
        /// </summary>
        public override void ResetPageToDefault(IOptionGroup optionGroup)
        {
            // Defaults are applied to the group before the base reset and before the view reloads,
            // so the grid shows the restored rule sets rather than the stale ones.
            optionGroup.SetDefaults();
            base.ResetPageToDefault(optionGroup);
            warningsView.LoadOptions((IExecutionWarningsOptions)optionGroup, providerId);
        }
    }
}
