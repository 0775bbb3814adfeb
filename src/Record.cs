namespace Gallator
{
    /// <summary>
    /// タイピング 1 回分の記録。
    /// </summary>
    public class Record
    {
        // 日時
        public string Date { get; set; }
        // タイム "mm:ss:hh"
        public string Time { get; set; }
        // スピード（kpm）
        public string Speed { get; set; }
        // タイプミス率（%）
        public string Miss { get; set; }
        // 1 文字ごとの経過時間（1/100 秒、カンマ区切り）
        public string Guide { get; set; }

        /// <summary>
        /// タイムを 1/100 秒の単位で返す。
        /// </summary>
        public int GetTimeHundredths()
        {
            string[] times = this.Time.Split(':');
            return int.Parse(times[0]) * 6000 + int.Parse(times[1]) * 100 + int.Parse(times[2]);
        }
    }
}
