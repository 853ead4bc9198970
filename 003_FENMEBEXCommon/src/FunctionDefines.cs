/*
 * Holds the table of script functions by name. The static constructor scans this assembly for
 * types whose direct base is AbstractScriptFunction, creates each with its parameterless
 * constructor and registers it. Add and Sub are therefore present before first use, while a
 * subclass of a subclass is not found.
 */
using System;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace FENMEBEX.Common
{
    /// <summary>
    /// 函数定义解析类
    /// </summary>
    internal static class FunctionDefines
    {
        private static readonly Dictionary<string, AbstractScriptFunction> FunctionList;

        public static Dictionary<string, AbstractScriptFunction> Functions
        {
            get { return FunctionList; }
        }


        static FunctionDefines()
        {
            FunctionList = new Dictionary<string, AbstractScriptFunction>();

            foreach (var type in typeof(FunctionDefines).Assembly.GetTypes())
            {
                if (type.BaseType == typeof(AbstractScriptFunction))
                {
                    Register(Activator.CreateInstance(type) as AbstractScriptFunction);
                }
            }
        }

        /// <summary>
        /// 函数注册
        /// </summary>
        public static void Register(AbstractScriptFunction func)
        {
            if (func == null)
                return;

            // A second function with the same Name replaces the first.
            FunctionList[func.Name] = func;
        }

        /// <summary>
        /// 取消函数注册
        /// </summary>
        /// <param name="name"></param>
        public static void UnRegister(string name)
        {
            if (FunctionList.ContainsKey(name))
                FunctionList.Remove(name);
        }
    }
}
