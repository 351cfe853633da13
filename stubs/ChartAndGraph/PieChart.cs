// Stand-in for ChartAndGraph.PieChart (Graph and Chart): a pie chart. It turns its DataSource into slices,
// each with its category and sweep, and a label text. Each slice is a child object, named after its category
// (spaces as underscores, for the typed commands); the pointer coming onto a slice raises PieHovered.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace ChartAndGraph {
    public abstract class PieChart : MonoBehaviour {
        public PieData DataSource = new PieData();

        protected List<string> slice_categories = new List<string>();
        protected List<float> slice_angles = new List<float>();
        protected List<string> slice_labels;
        protected bool invalidated;
        public PieEvent PieHovered = new PieEvent();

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
                GameObject slice = new GameObject(category.Replace(' ', '_'));
                slice.transform.SetParent(transform, false);
                Engine.Add<PieSlice>(slice).category = category;
                slice_angles.Add((float)(value / total * 360.0));
                if (slice_labels != null) {
                    slice_labels.Add(category + " " + (value / total * 100.0).ToString("0") + "%");
                }
            }
            invalidated = false;
        }

        protected void ClearChart() {
            foreach (PieSlice slice in GetComponentsInChildren<PieSlice>(true)) {
                Destroy(slice.gameObject);
            }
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

        [Serializable]
        public class PieEvent : UnityEvent<PieEventArgs> {
        }

        public class PieEventArgs {
            public PieEventArgs(string category) {
                Category = category;
            }

            public string Category { get; private set; }
        }
    }

    // a slice of the chart: the pointer on it raises the chart's PieHovered with its category
    public class PieSlice : MonoBehaviour, IPointerEnterHandler {
        public string category;

        public void OnPointerEnter(PointerEventData eventData) {
            GetComponentInParent<PieChart>().PieHovered.Invoke(new PieChart.PieEventArgs(category));
        }
    }
}
