/*
 * Makes an empty DataSet named after the given function code.
 */
using System.Data;

namespace ZENLEREX.Win.Common
{
    public class AccessDataSet
    {
        public DataSet CreatInDataSet(string functioncode)
        {
            return new DataSet(functioncode);
        }
    }
}
