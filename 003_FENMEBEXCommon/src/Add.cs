/*
 * Registered as "Add"; parses the first two arguments as decimals in the current culture and
 * returns their sum: "1.5","2" gives "3.5".
 */
namespace FENMEBEX.Common
{
    /// <summary>
    /// 加法
    /// </summary>
    internal class Add : AbstractScriptFunction
    {
        public Add()
        {
            Name = "Add";
        }

        public override string Execute(string[] parameters)
        {
            var value = decimal.Parse(parameters[0]) + decimal.Parse(parameters[1]);
            return value + "";
        }
    }
}
