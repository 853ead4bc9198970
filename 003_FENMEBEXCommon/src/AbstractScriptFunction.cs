/*
 * Base of script functions: Name is the registry key, Execute maps string arguments to a string
 * result, and DynamicParams by default passes the arguments through and returns true.
 */
namespace FENMEBEX.Common
{
    public abstract class AbstractScriptFunction
    {
        public string Name;

        /// <summary>
        /// 执行函数
        /// </summary>
        /// <param name="parameters">函数参数</param>
        /// <returns></returns>
        public abstract string Execute(string[] parameters);

        public virtual bool DynamicParams(string orgin, string[] oparameters, out string[] parameters)
        {
            parameters = oparameters;
            return true;
        }
    }
}
