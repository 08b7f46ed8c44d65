namespace AreaCalc.Controls
{
    public static class ElementExtensions
    {
        /// <summary>
        /// Every element below this one in the visual tree, parents before their children.
        /// </summary>
        public static IEnumerable<Element> Descendants(this Element element)
        {
            foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
            {
                yield return child;
                foreach (var descendant in child.Descendants())
                    yield return descendant;
            }
        }
    }
}
