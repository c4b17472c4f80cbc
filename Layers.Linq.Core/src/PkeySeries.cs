/*
 * Holds a non-empty array of primary key strings and offers indexed access, a count, enumeration
 * and a chainable ForEach. The constructor rejects a null or empty array, so Count is at least 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Layers.Linq.Core
{
    /// <summary>
    /// 用于格式化，存储主键ID，需要区分字符串和数字
    /// </summary>
    public   class PkeySeries:IEnumerable<string>
    {
        string[] data;
        public PkeySeries(string[] data)
        {
            if(data==null|| data.Length == 0)
            {
                throw new ArgumentException("参数数组必须有有意义的值", nameof(data));
            }

            // Stores the caller's array reference itself, so later changes to that array show
            // through here.
            this.data = data;
        }
        public string this[int index] =>data[index];

        public int Count =>data.Length;

        public IEnumerator<string> GetEnumerator()
        {
            return data.Select(item => item).GetEnumerator();
            
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Runs the action on every key in array order and returns this instance, so further calls
        /// can be chained.
        /// </summary>
        public PkeySeries ForEach(Action<string> action)
        {
            for (int i = 0; i < data.Length; i++)
            {
                action(data[i]);
            }
            return this;
        }
 

    }
}
