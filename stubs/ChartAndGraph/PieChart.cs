// Stand-in for ChartAndGraph.PieChart (Graph and Chart): a pie chart. It turns its DataSource into slices,
// each with its category and sweep, and a label text.
using System.Collections.Generic;
using UnityEngine;

namespace ChartAndGraph {
    public abstract class PieChart : MonoBehaviour {
        public PieData DataSource = new PieData();

        protected List<string> slice_categories = new List<string>();
        protected List<float> slice_angles = new List<float>();
        protected List<string> slice_labels;
        protected bool invalidated;

        public void GenerateChart() {
            ClearChart();
            double total = 0;
            for (int i = 0; i < DataSource.TotalCategories; i++) {
                total += DataSource.GetValue(DataSource.GetCategoryName(i));
            }
            for (int i = 0; i < DataSource.TotalCategories && total > 0; i++) {
                string category = DataSource.GetCategoryName(i);
                double value = DataSource.GetValue(category);
                if (value <= 0) {
                    continue;
                }
                slice_categories.Add(category);
                slice_angles.Add((float)(value / total * 360.0));
                if (slice_labels != null) {
                    slice_labels.Add(category + " " + (value / total * 100.0).ToString("0") + "%");
                }
            }
            invalidated = false;
        }

        protected void ClearChart() {
            slice_categories.Clear();
            slice_angles.Clear();
            if (slice_labels != null) {
                slice_labels.Clear();
            }
        }

        // An invalidated chart is generated again at the end of the frame.
        void LateUpdate() {
            if (invalidated) {
                GenerateChart();
            }
        }

        public class PieEventArgs {
            public PieEventArgs(string category) {
                Category = category;
            }

            public string Category { get; private set; }
        }
    }
}
