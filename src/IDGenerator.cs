/*
 * Each instance hands out increasing string IDs: "1000", then "1001", and so on.
 */
using System.Web;

namespace kendoBatchHeaderTest.Models
{
    public class IDGenerator
    {
        private int idStartValue = 1000;

        public string ID()
        {
            return (idStartValue++).ToString();
        }
    }
}
