/*
 * Shows an entry id and raises onDelete with that id when DeleteClick is called, so listeners can
 * remove the matching entry.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace ARMap.GameSettings
{
    public class LogNewEntry : MonoBehaviour
    {
        public event Action<int> onDelete;
        
        [SerializeField] Text entryIdText;
        
        private int entryId;
        public int EntryId
        {
            get { return entryId; }
            // Setting the id also refreshes the label, so entryIdText must be assigned first.
            set { entryId = value; entryIdText.text = entryId.ToString(); }
        }
        
        public void DeleteClick()
        {
            onDelete?.Invoke(entryId);
        }
        
        // Use this for initialization
        void Start()
        {
        }
        
        // Update is called once per frame
        void Update()
        {
        }
    }
}
