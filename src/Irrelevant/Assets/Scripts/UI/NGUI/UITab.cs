using UnityEngine;

namespace Irrelevant.Assets.Scripts.UI.NGUI {
    /// <summary>
    /// A tab that shows its state in the colour of its labels.
    /// </summary>
    class UITab : UITabBase {
        protected override void UpdateDisplay()
        {
            Color color = Active ? Color.red : (isEnabled ? Color.white : Color.gray);
            foreach (UILabel label in GetComponentsInChildren<UILabel>(true))
            {
                label.color = color;
            }
        }
    }
}
