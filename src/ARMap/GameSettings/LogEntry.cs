/*
 * Fills one log row's texts and background color, either from three ready strings or by splitting
 * a comma-separated message whose fields are read by position.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace ARMap.GameSettings
{
    public class LogEntry : MonoBehaviour
    {
        [SerializeField] Color[] colors;
        
        [SerializeField] Text cardTitle;
        [SerializeField] Text removedBy;
        [SerializeField] Text cardCreatedAt;
        [SerializeField] Text cardRemovedAt;
        [SerializeField] Image bg;
        
        /// <summary>
        /// Leaves removedBy and the background color as they were.
        /// </summary>
        public void Init(string title, string createdAt, string removedAt)
        {
            cardTitle.text = title;
            cardCreatedAt.text = createdAt;
            cardRemovedAt.text = removedAt;
        }

        public void Init(string msg)
        {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(",");
            // Needs nine fields when the first is "R" and eight otherwise; fields 5 and 6 must
            // parse as bool.
            string[] data = r.Split(msg);
            // Example: "R,a,b,c,d,False,True,t1,t2" gives title "R a d", removed "t2", "Captured",
            // colors[2].
            cardTitle.text = $"{data[0]} {data[1]}";
            cardTitle.text += " " + data[4];
            cardCreatedAt.text = data[7];
            cardRemovedAt.text = data[0] == "R" ? data[8] : "---";

            var isTimeOver = bool.Parse(data[5]);
            var isCaptured = bool.Parse(data[6]);
            // TimeOver takes precedence when both flags are true.
            removedBy.text = isTimeOver ? "TimeOver" : (isCaptured ? "Captured" : string.Empty);

            // Kinds other than C, CF and R keep the current background color.
            if (data[0] == "C")
                bg.color = colors[0];
            
            if (data[0] == "CF")
                bg.color = colors[1];

            if (data[0] == "R")
                bg.color = isCaptured ? colors[2] : colors[3];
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
