/*
 * Expands script calls written as "${Name(a,b)}" using functions from FunctionDefines.
 * GetValueFromScript picks one registered name found in the text. ParseFunction cuts out the call,
 * splits its arguments on commas and lets the function adjust them through DynamicParams. It then
 * replaces the call text with the result of Execute. Only one function name is expanded per call,
 * so text with several different calls needs repeated calls.
 */
using System;
using System.Linq;

namespace FENMEBEX.Common
{
    /// <summary>
    /// 脚本函数解析类
    /// </summary>
    public static partial class FunctionParser
    {
        /// <summary>
        /// 获取每行文字URL 表达式
        /// </summary>
        /// <param name="funtionString"></param>
        /// <returns></returns>
        public static string GetValueFromScript(string funtionString)
        {
            // Matching is by prefix after "${", so "${Add(1,2)}" matches the key "Add". When
            // several keys match, the first in dictionary order wins.
            var func = FunctionDefines.Functions.Where(p => funtionString.Contains("${" + p.Key)).ToList();
            if (func.Count > 0)
                funtionString = ParseFunction(func[0].Key, funtionString);

            return funtionString;
        }

        /// <summary>
        /// 分析函数
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static string ParseFunction(string p, string orginString)
        {
            var paramStartIndex = orginString.IndexOf("${" + p);
            // The call ends at the first "}" after its start. If there is none, Substring throws
            // here, outside the try, and the exception reaches the caller.
            var paramEndIndex = orginString.IndexOf("}", paramStartIndex);
            var func = orginString.Substring(paramStartIndex, paramEndIndex - paramStartIndex + 1);
            var funcValue = "";

            if (FunctionDefines.Functions.ContainsKey(p))
            {
                var item = FunctionDefines.Functions[p];
                if (!(item is AbstractScriptFunction))
                    funcValue = "not support function.";
                else
                {
                    try
                    {
                        string[] originalParams;
                        string[] parameters;
                        string first = "${";
                        string end = "}";
                     
                        // A call with a closing "${/Name}" tag takes its body with it; a call
                        // without one is expanded alone.
                        if (orginString.Contains(first + "/" + p + end) &&
                            (func.IndexOf(first) < func.IndexOf("(")))
                        {
                            // The name is read again from the text between "${" and "("; a name
                            // missing from the table throws KeyNotFoundException, which the catch
                            // turns into "error".
                            var startIndex = func.IndexOf("${") + 2;
                            var endIndex = func.IndexOf("(");
                            var methodName = func.Substring(startIndex, endIndex - startIndex);
                            var funct = FunctionDefines.Functions[methodName];
                            var bodyStartIndex = orginString.IndexOf(func) + func.Length;
                            var bodyEndIndex = orginString.IndexOf(first + "/" + funct.Name + end);

                            var body = orginString.Substring(bodyStartIndex, bodyEndIndex - bodyStartIndex);
                            // func now spans the call, its body and the closing tag, so the final
                            // Replace removes the whole block.
                            func = func + each(body, funct.Name) + first + "/" + funct.Name + end;

                            // Arguments are the text between the first "(" and the first ")",
                            // split on commas without trimming: "Add(1, 2)" gives "1" and " 2".
                            originalParams = func.Substring(func.IndexOf("(") + 1, func.IndexOf(")") - func.IndexOf("(") - 1).Split(',');

                            // A false result leaves the input text unchanged.
                            if (!funct.DynamicParams(orginString, originalParams, out parameters))
                                return orginString;

                            funcValue = funct.Execute(parameters);
                        }
                        else
                        {
                            originalParams = func.Substring(func.IndexOf("(") + 1, func.IndexOf(")") - func.IndexOf("(") - 1).Split(',');

                            if (!item.DynamicParams(orginString, originalParams, out parameters))
                                return orginString;

                            funcValue = item.Execute(parameters);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, such as a missing ")" or too few arguments, puts "error"
                        // in place of the call.
                        funcValue = "error";
                    }
                }
            }
            // Every occurrence of the same call text is replaced: "x${Add(1,2)}${/Add}y" and
            // "x${Add(1,2)}y" both give "x3y".
            return orginString.Replace(func, funcValue);
        }

        /// <summary>
        /// The body of a block call "${Name(args)}body${/Name}", as it stands, so that the whole
        /// block is replaced by the function's value.
        /// </summary>
        private static string each(string body, string name)
        {
            return body;
        }
    }
}
