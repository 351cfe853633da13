// Stand-in for ChartAndGraph.PieData (Graph and Chart): the categories of a pie chart and their values.
// The chart's categories are set in the scene; a stand-in scene is blank, so setting a value adds its category.
using System.Collections.Generic;

namespace ChartAndGraph {
    public class PieData {
        readonly List<string> categories = new List<string>();
        readonly Dictionary<string, double> values = new Dictionary<string, double>();

        public int TotalCategories {
            get { return categories.Count; }
        }

        public string GetCategoryName(int index) {
            return categories[index];
        }

        public void SetValue(string category, double value) {
            if (!values.ContainsKey(category)) {
                categories.Add(category);
            }
            values[category] = value;
        }

        internal double GetValue(string category) {
            return values[category];
        }
    }
}
