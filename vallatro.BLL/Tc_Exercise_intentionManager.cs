/*
 * A static pass-through that returns the exercise-intention list from
 * Tc_Exercise_intentionService, although the class itself is declared non-static.
 */
using System.Collections.Generic;
using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    public class Tc_Exercise_intentionManager
    {
        public static IList<Tc_Exercise_intention> GetAllTc_Exercise_intentions()
        {
            return Tc_Exercise_intentionService.GetAllTc_Exercise_intentions();
        }
    }
}
