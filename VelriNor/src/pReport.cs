/*
 * Checks whether v equals a code derived from the digits of k.
 */
using System;

namespace VelriNor
{
    class pReport
    {
        /// <summary>
        /// k needs at least 15 digit characters: six two-digit fields and one three-digit field.
        /// The fields are reassigned in order, so later products use values already replaced. For k
        /// 010203040506007 the products are 10, 21, 20, 60, 140, 1260 and 12600, which gives
        /// 102120601412126. A product with too few digits, such as any one involving a zero field,
        /// makes Substring throw.
        /// </summary>
        public bool mtc(string k, string v)
        {
            Int64 s1 = Convert.ToInt64(k.Substring(0,2));
            Int64 s2 = Convert.ToInt64(k.Substring(2, 2));
            Int64 s3 = Convert.ToInt64(k.Substring(4, 2));
            Int64 s4 = Convert.ToInt64(k.Substring(6, 2));
            Int64 s5 = Convert.ToInt64(k.Substring(8, 2));
            Int64 s6 = Convert.ToInt64(k.Substring(10, 2));
            Int64 s7 = Convert.ToInt64(k.Substring(12, 3));

            s1 = s2 * s5;
            s2 = s7 * s3;
            s3 = s5 * s4;
            s4 = s6 * s1;
            s5 = s3 * s7;
            s6 = s4 * s2;
            s7 = s1 * s6;


                string num1 = s1.ToString().Substring(0, 2);
                string num2 = s2.ToString().Substring(0, 2);
                string num3 = s3.ToString().Substring(0, 2);
                string num4 = s4.ToString().Substring(0, 2);
                string num5 = s5.ToString().Substring(0, 2);
                string num6 = s6.ToString().Substring(0, 2);
                string num16 = s7.ToString().Substring(0, 3);

                string n = "" + num1 + num2 + num3 + num4 + num5 + num6 + num16 + "";
                if (v == n)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            
        }
    }
}
