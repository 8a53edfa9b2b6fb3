/*
 * Base for a tab whose clickable state is its collider's enabled flag and whose selected state is
 * a field; setting either property to a new value calls the subclass's UpdateDisplay.
 */
using System;
using Irrelevant.Assets.Scripts.Debugging;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Irrelevant.Assets.Scripts.UI.NGUI {
    abstract class UITabBase : MonoBehaviour {
        protected bool m_Active;

        #region Properties
        /// <summary>
        /// Without a collider this reads false and setting it does nothing; UpdateDisplay runs only
        /// when the flag actually changes.
        /// </summary>
        public bool isEnabled
        {
            get
            {
                Collider col = collider;
                return (col != null && col.enabled);
            }
            set
            {
                Collider col = collider;
                if (col == null) return;

                if (col.enabled != value)
                {
                    col.enabled = value;
                    UpdateDisplay();
                }
            }
        }

        public bool Active
        {
            get { return m_Active; }

            set
            {
                if (value != m_Active)
                {
                    m_Active = value;
                    UpdateDisplay();
                }
            }
        }
        #endregion

        public void SetLabelText(string s)
        {
            // Passing true includes inactive children; only the first label found gets the text.
            UILabel[] labels = GetComponentsInChildren<UILabel>(true);
            if (labels.Length > 0)
            {
                labels[0].text = s;
            }
            else
            {
                MyDebug.Warning("UI", "Set label text, no label found " + name);
            }
        }

        /// <summary>
        /// Called after isEnabled or Active changes value, never on a repeated set.
        /// </summary>
        protected abstract void UpdateDisplay();
    }
}
