/*
 * Read-only bundle that ties a key's label and finger label to the Shift key that goes with it.
 * The getters return the same Label instances passed in, so changing them changes the visible
 * controls.
 */
using System.Windows.Forms;

namespace Gallator
{
    /// <summary>
    /// キーと、そのキーのラベル、打つ指のラベル、反対の手の Shift キーの組み合わせ。
    /// </summary>
    public class KeyColorSet
    {
        private Label keyLabel;
        private Label fingerLabel;
        private Keys shiftKey;

        public KeyColorSet(Keys key, Label keyLabel, Label fingerLabel, Keys shiftKey)
        {
            this.keyLabel = keyLabel;
            this.fingerLabel = fingerLabel;
            this.shiftKey = shiftKey;
        }

        public Label KeyLabel
        {
            get { return this.keyLabel; }
        }

        public Label FingerLabel
        {
            get { return this.fingerLabel; }
        }

        public Keys ShiftKey
        {
            get { return this.shiftKey; }
        }
    }
}
