/*
 * Holds one set of named statistics (clicks, impressions, earnings, eCPM, CTR) stamped with a
 * date. There are two orderings: the default CompareTo sorts by the full date and time, and the
 * nested EngineComparer sorts by name. Equals and GetHashCode treat two records as the same when
 * their names match and their dates fall on the same calendar day, so time of day is ignored
 * there.
 */
using System;
using System.Collections;

namespace Garvolin
{
    public class Engine: IComparable
    {
        String name;
        long clicks;
        long impressions;
        double earnings;
        double ecpm;
        double ctr;
        DateTime date;
        /// <summary>
        /// Sorts by Name instead of date, for example when passed to a sort call. A null sorts
        /// before any record, and two nulls are equal.
        /// </summary>
        public class EngineComparer : IComparer
        {
            public int Compare(Object xo, Object yo)
            {
                Engine xe = (Engine)xo;
                Engine ye = (Engine)yo;
                if (xe == null)
                {
                    if (ye == null) return 0;
                    else return -1;
                }
                else
                {
                    if (ye == null) return 1;
                    else
                    {
                        // String.CompareTo is culture-sensitive, so the name order depends on the
                        // current culture.
                        return xe.Name.CompareTo(ye.Name);
                    }
                }
            }
        }

        public Engine() { }

        public Engine(String name, long clicks, long impressions, double earnings, double ecpm, double ctr, DateTime date) 
        {
            this.name = name;
            this.clicks = clicks;
            this.impressions = impressions;
            this.earnings = earnings;
            this.ecpm = ecpm;
            this.ctr = ctr;
            this.date = date;

        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }
         public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }


         public double Ctr
        {
            get { return ctr; }
            set { ctr = value; }
        }


        
         public double ECpm
        {
            get { return ecpm; }
            set { ecpm = value; }
        }


        
         public double Earnings
        {
            get { return earnings; }
            set { earnings = value; }
        }

        public long Clicks
        {
            get { return clicks; }
            set { clicks = value; }
        }

        public long Impressions
        {
            get { return impressions; }
            set { impressions = value; }
        }
        public int CompareTo(object obj)
        {

            Engine e = (Engine)obj;
            // Compares the whole DateTime, including time of day. Two records that are Equal
            // because they share a calendar day can still compare as unequal here.
            return date.CompareTo(e.Date);

        }

        public override Boolean Equals(Object obj)
        {

            Engine e = (Engine)obj;

            if (e.name == this.Name)
            {
                // Formatting to MM/dd/yyyy drops the time, so a record at 9:00 and one at 15:00 on
                // the same day with the same name count as equal.
                if (e.Date.ToString("MM/dd/yyyy") == this.Date.ToString("MM/dd/yyyy"))
                {
                    return true;
                }

                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        public override int GetHashCode()
        {
            // Hashes the same name-plus-day text that Equals compares, so records that are Equal
            // always get the same hash code in hash-based collections.
            return (name + date.ToString("MM/dd/yyyy")).GetHashCode();
        }
    }
}
