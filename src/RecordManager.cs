/*
 * Keeps typing records in memory as two parallel lists, text names and per-text record lists,
 * where a text's position is its ID. The constructor fills them from TypingRecords.xml through
 * AddNewRecord, SaveRecords rewrites the whole file from memory, and every query by name goes
 * through GetRecords. The statistics methods parse Record's string fields again on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Gallator
{
    /// <summary>
    /// テキストごとのタイピングの記録を TypingRecords.xml に保存し、読み出す。
    /// テキストと記録の ID は追加した順に 0 から数え、6 桁の文字列 ("000000") で表す。
    /// </summary>
    public class RecordManager
    {
        /// <summary>
        /// A relative path, so it is resolved against the current working directory.
        /// </summary>
        private const string recordFile = "TypingRecords.xml";

        // テキスト名と、そのテキストの記録（追加した順）
        private List<string> textNames = new List<string>();
        /// <summary>
        /// Index i here and in textNames refers to the same text; GetRecords adds to both lists
        /// together.
        /// </summary>
        private List<List<Record>> textRecords = new List<List<Record>>();

        /// <summary>
        /// Constructor. 記録のファイルがあれば読み込む。
        /// </summary>
        public RecordManager()
        {
            // If no file exists yet, the manager starts with no texts or records.
            if (!File.Exists(recordFile))
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            document.XmlResolver = null;
            document.Load(recordFile);
            // Ids in the file are ignored, and positions are rebuilt from element order. Text
            // elements that share a Name merge into one list. A missing attribute comes back as an
            // empty string, so a record without Date keeps an empty date instead of getting the
            // current time.
            foreach (XmlElement textElement in document.DocumentElement.GetElementsByTagName("Text"))
            {
                foreach (XmlElement recordElement in textElement.GetElementsByTagName("Record"))
                {
                    this.AddNewRecord(textElement.GetAttribute("Name"), recordElement.GetAttribute("Date"),
                        recordElement.GetAttribute("Time"), recordElement.GetAttribute("Speed"),
                        recordElement.GetAttribute("Miss"), recordElement.GetAttribute("Guide"));
                }
            }
        }

        /// <summary>
        /// 記録をファイルに保存する。
        /// </summary>
        public void SaveRecords()
        {
            // Replaces the whole file; with a null encoding the writer uses UTF-8.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(recordFile, null);
            xmlTextWriter.Formatting = Formatting.Indented;
            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteStartElement("TypingRecords");
            for (int textId = 0; textId < this.textNames.Count; textId++)
            {
                xmlTextWriter.WriteStartElement("Text");
                // IDs are list positions rewritten on every save; for example, 7 becomes 000007.
                xmlTextWriter.WriteAttributeString("Id", string.Format("{0:000000}", textId));
                xmlTextWriter.WriteAttributeString("Name", this.textNames[textId]);
                for (int recordId = 0; recordId < this.textRecords[textId].Count; recordId++)
                {
                    Record record = this.textRecords[textId][recordId];
                    xmlTextWriter.WriteStartElement("Record");
                    xmlTextWriter.WriteAttributeString("Id", string.Format("{0:000000}", recordId));
                    xmlTextWriter.WriteAttributeString("Date", record.Date);
                    xmlTextWriter.WriteAttributeString("Time", record.Time);
                    xmlTextWriter.WriteAttributeString("Speed", record.Speed);
                    xmlTextWriter.WriteAttributeString("Miss", record.Miss);
                    xmlTextWriter.WriteAttributeString("Guide", record.Guide);
                    xmlTextWriter.WriteEndElement();    // Record
                }
                xmlTextWriter.WriteEndElement();    // Text
            }
            xmlTextWriter.WriteEndElement();    // TypingRecords
            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Close();
        }

        /// <summary>
        /// 新しい記録を加える。date が null のときは現在の日時を記録する。
        /// </summary>
        public void AddNewRecord(string textName, string date, string time, string speed, string miss, string guide)
        {
            // Creates the text entry on first use. In the date format, the slash and colon are the
            // culture's date and time separators.
            this.GetRecords(textName, true).Add(new Record
            {
                Date = date ?? DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                Time = time,
                Speed = speed,
                Miss = miss,
                Guide = guide
            });
        }

        /// <summary>
        /// タイムが最も短い記録を返す。
        /// </summary>
        public Record GetBestRecord(string textName)
        {
            // OrderBy is stable, so among equal times the earliest-added record wins; if there are
            // no records, the result is null.
            return this.GetRecords(textName, false).OrderBy(record => record.GetTimeHundredths()).FirstOrDefault();
        }

        /// <summary>
        /// 全ての記録の平均を返す。
        /// </summary>
        public Record GetAvgRecord(string textName)
        {
            List<Record> records = this.GetRecords(textName, false);
            if (records.Count == 0)
            {
                return null;
            }
            // Mean in hundredths, truncated: 12345 and 12346 give 12345. That formats as 02:03:45,
            // since 12345/6000 = 2, 123 % 60 = 3 and 45 remain; minutes are not wrapped at an
            // hour.
            int time = (int)records.Average(record => record.GetTimeHundredths());
            // Each guide is split into per-character integers. The first record's length sets how
            // many averaged entries come out, each truncated, so 100,250 and 120,260 give 110,255.
            // Speed and Miss are averaged to one decimal, and Date is left null.
            int[][] guides = records.Select(record => record.Guide.Split(',').Select(int.Parse).ToArray()).ToArray();
            return new Record
            {
                Time = string.Format("{0:D2}:{1:D2}:{2:D2}", time / 6000, time / 100 % 60, time % 100),
                Speed = string.Format("{0:F1}", records.Average(record => double.Parse(record.Speed))),
                Miss = string.Format("{0:F1}", records.Average(record => double.Parse(record.Miss))),
                Guide = string.Join(",", guides[0].Select((value, i) => (int)guides.Average(guide => guide[i])))
            };
        }

        /// <summary>
        /// 最新の記録を返す。
        /// </summary>
        public Record GetLastRecord(string textName)
        {
            // The most recently added record, or null if there are none.
            return this.GetRecords(textName, false).LastOrDefault();
        }

        public int GetRecordCount(string textName)
        {
            return this.GetRecords(textName, false).Count;
        }

        /// <summary>
        /// テキストの ID を返す。記録のないテキストは -1。
        /// </summary>
        public int GetTextId(string textName)
        {
            return this.textNames.IndexOf(textName);
        }

        public double GetGraphMiss(string textId, string recordId)
        {
            // IDs arrive as strings such as 000003 and are parsed into list indexes; an index
            // outside a list throws.
            return double.Parse(this.textRecords[int.Parse(textId)][int.Parse(recordId)].Miss);
        }

        public double GetGraphSpeed(string textId, string recordId)
        {
            return double.Parse(this.textRecords[int.Parse(textId)][int.Parse(recordId)].Speed);
        }

        /// <summary>
        /// 1 回あたりに伸びたスピード（kpm）を返す。記録が 2 回未満のときは 0。
        /// </summary>
        public double GetProgressSpeed(string textName)
        {
            List<Record> records = this.GetRecords(textName, false);
            if (records.Count < 2)
            {
                return 0.0;
            }
            // Only the first and last records count: speeds of 200.0 and 260.0 over 4 records give
            // 60 / 3 = 20.0.
            return (double.Parse(records[records.Count - 1].Speed) - double.Parse(records[0].Speed)) / (records.Count - 1);
        }

        /// <summary>
        /// 全ての記録のタイムの合計を分で返す。
        /// </summary>
        public double GetTotalTime(string textName)
        {
            // Three runs of 01:30:00 are 9000 hundredths each, so the total is 27000 / 6000 = 4.5
            // minutes.
            return this.GetRecords(textName, false).Sum(record => record.GetTimeHundredths()) / 6000.0;
        }

        /// <summary>
        /// テキストの記録を返す。add が true なら、記録のないテキストを加える。
        /// </summary>
        private List<Record> GetRecords(string textName, bool add)
        {
            int textId = this.textNames.IndexOf(textName);
            if (textId < 0)
            {
                if (!add)
                {
                    // This is a fresh list that is not stored, so adding to it changes nothing.
                    return new List<Record>();
                }
                // The new ID is the next position, which keeps both lists aligned.
                textId = this.textNames.Count;
                this.textNames.Add(textName);
                this.textRecords.Add(new List<Record>());
            }
            return this.textRecords[textId];
        }
    }
}
