using System.Collections.Generic;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Documents.UI.Layers;

namespace Valvovo.Printing.UI.Layers
{
    internal sealed class PreviewUILayersBuilder : UILayersBuilder
    {
        /// <summary>When overridden in a derived class builds the UI layers for this uiLayerContainer.</summary>
        /// <param name="uiLayerContainer">The UI layer container.</param>
        protected override void BuildUILayersOverride(IUILayerContainer uiLayerContainer)
        {
            // The base layers must be built first, or there is no header/footer overlay to remove.
            base.BuildUILayersOverride(uiLayerContainer);
            uiLayerContainer.UILayers.Remove(DefaultUILayers.HeaderFooterOverlayLayer);
        }
    }
}
