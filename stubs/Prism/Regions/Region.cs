// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System.Collections.Generic;
using System.Windows.Controls;

namespace Prism.Regions
{
    /// <summary>
    /// The items navigated into a ContentControl; the one navigated to last is its Content.
    /// </summary>
    public class Region
    {
        internal Region(ContentControl host)
        {
            Host = host;
        }

        internal ContentControl Host { get; }

        public List<object> Views { get; } = new List<object>();
    }
}
