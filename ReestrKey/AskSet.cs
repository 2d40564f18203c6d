/*
 * Holds one serializable record pairing an area and an activity with a flag; keySettings stores
 * and searches these records.
 */
using System;

namespace ReestrKey
{
    [Serializable]
    public class AskSet
    {
        public int Area;
        public int Activity;
        public bool IsNeeded;
        public AskSet(int area, int activity, bool isNeeded)
        {
            Area = area;
            Activity = activity;
            IsNeeded = isNeeded;
        }
    }
}
