/*
 * Declares four plain data records for welfare features: a welfare rule with three logic type
 * codes from 0 to 2, a month card, a grade band and a pond of three integer lists. None of them
 * hold logic.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.active.data
{
    public class GoldWelfare
    {
        public const int WelfareLogicType_Unknow = 0;
        public const int WelfareLogicType_Pay = 1;
        public const int WelfareLogicType_Consume = 2;

        public int id;
        public int logic;
        public int gradeId;
        public int minLimit;
        public int mark;
        public List<int> pondId;
    }

    public class MonthCard
    {
        public int id;
        public String name;
        public String desc;
        public int validDay;
        public int oneGain;
        public int everyGain;
    }

    public class WelfareGrade
    {
        public int id;
        public int minGrade;
        public int maxGrade;
        public int maxActivity;
    }

    public class WelfarePond
    {
        public int id;
        /// <summary>
        /// Nothing here keeps itemId, itemCount and rate the same length, so entries only line up
        /// by index if the data does.
        /// </summary>
        public List<int> itemId;
        public List<int> itemCount;
        public List<int> rate;
    }
}
