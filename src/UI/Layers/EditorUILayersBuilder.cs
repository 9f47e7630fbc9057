/*
 * Sets up the editor's layer stack. After the base builder runs, it keeps a reference to the
 * container and removes eleven default layers, including the comment, note, proofing, revision,
 * tab-leader and tooltip layers. It then appends the custom field-highlight layer after the layers
 * that remain.
 */
using System.Collections.Generic;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.UI.Layers;

namespace Valvovo.Printing.UI.Layers
{
    internal sealed class EditorUILayersBuilder : UILayersBuilder
    {
        /// <summary>
        /// Assigned on each build, so it holds the most recently built container and stays null
        /// until the first build.
        /// </summary>
        public IUILayerContainer Container { get; private set; }

        /// <summary>When overridden in a derived class builds the UI layers for this uiLayerContainer.</summary>
        /// <param name="uiLayerContainer">The UI layer container.</param>
        protected override void BuildUILayersOverride(IUILayerContainer uiLayerContainer)
        {
            // The base build runs first so that the removals below act on the layers it has just
            // added.
            base.BuildUILayersOverride(uiLayerContainer);

            Container = uiLayerContainer;

            uiLayerContainer.UILayers.Remove(DefaultUILayers.CommentsLayer);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.EndnotesLayer);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.FootnotesLayer);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.HighlightFieldsDecoration);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.NotesSeparatorLayer);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.NotesTooltipLayer);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.ProofingErrorsDecoration);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.RevisionChangedLinesDecoration);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.TabLeaderUILayer);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.TableRevisionRangesDecoration);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.ToolTipLayer);

            // Add field highlight.
            uiLayerContainer.UILayers.AddLast(new FieldDecorationLayer());
        }
    }
}
