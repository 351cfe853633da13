/*
 * Shows the award records kept in Globals.self.award_record_list, one text block per record. Each
 * Open rebuilds the whole list: it destroys the previous text objects, then clones the hidden
 * prefab once for each record, in list order.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// 颁奖典礼的获奖记录: 每届典礼一条
public class AwardRecord : Window {
    public class Record {
        public List<string> texts = new List<string>();
        public int year;
        public int month;

        public Record() {
        }

        /// <summary>
        /// The texts are copied into the record's own list, and the record is stamped with the
        /// current game date. The empty constructor leaves year and month at 0.
        /// </summary>
        public Record(List<string> texts) {
            this.texts.AddRange(texts);
            year = Globals.self.date.Year;
            month = Globals.self.date.Month;
        }
    }

    public Text record_text_prefab;
    public Transform records_root;

    List<Text> record_texts = new List<Text>();

    public override void Awake() {
        base.Awake();
        // The prefab stays hidden, so only its active clones are shown.
        record_text_prefab.gameObject.SetActive(false);
    }

    public override void Open() {
        base.Open();
        UpdateUI();
    }

    void UpdateUI() {
        // Old texts are destroyed before the rebuild, or each Open would add a duplicate set.
        foreach (Text text in record_texts) {
            Destroy(text.gameObject);
        }
        record_texts.Clear();
        foreach (Record record in Globals.self.award_record_list) {
            // For example, a record from year 3, month 7 with two awards reads "3.7", followed by
            // each award's translated text on its own line.
            string content = record.year + "." + record.month;
            foreach (string award in record.texts) {
                content += "\n" + MultiLanguageTable.GetText(award);
            }
            Text record_text = Instantiate(record_text_prefab);
            record_text.transform.SetParent(records_root);
            record_text.text = content;
            record_text.gameObject.SetActive(true);
            record_texts.Add(record_text);
        }
    }
}
