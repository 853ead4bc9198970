/*
 * Registered as "Sub"; returns the first argument minus the second, both parsed as decimals:
 * "5","1.5" gives "3.5".
 */
namespace FENMEBEX.Common
{
    /// <summary>
    /// 减法
    /// </summary>
    internal class Sub : AbstractScriptFunction
    {

        public Sub()
        {

            Name = "Sub";
        }

        public override string Execute(string[] parameters)
        {
            var value = decimal.Parse(parameters[0]) - decimal.Parse(parameters[1]);
            return value + "";
        }
    }
}
