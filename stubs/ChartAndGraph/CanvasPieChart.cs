// Stand-in for ChartAndGraph.CanvasPieChart (Graph and Chart): a pie chart drawn on a UI canvas.
// public_ClearChart is the game's own opening of the chart's ClearChart.
using System.Collections.Generic;

namespace ChartAndGraph {
    public class CanvasPieChart : PieChart {
        public void public_ClearChart() {
            ClearChart();
        }

        public void QuickInvalidate() {
            invalidated = true;
        }

        // The labels of the slices are kept once the text controller exists.
        public void EnsureTextController() {
            if (slice_labels == null) {
                slice_labels = new List<string>();
            }
        }
    }
}
