using System;
using System.IO;
using System.Collections.Generic;
using System.Dynamic;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 动态字典
    /// </summary>
    public class DynamicDictionary : DynamicObject
    {
        /// <summary>
        /// Gets the number of elements contained in the <see cref="DynamicDictionary"/>.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get
            {
                return dictionary.Count;
            }
        }
        /// <summary>
        /// The dictionary
        /// </summary>
        Dictionary<string, object> dictionary = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Provides the implementation for operations that get member values. Classes derived from the <see cref="T:System.Dynamic.DynamicObject" /> class can override this method to specify dynamic behavior for operations such as getting a value for a property.
        /// </summary>
        /// <param name="binder">Provides information about the object that called the dynamic operation. The binder.Name property provides the name of the member on which the dynamic operation is performed. For example, for the Console.WriteLine(sampleObject.SampleProperty) statement, where sampleObject is an instance of the class derived from the <see cref="T:System.Dynamic.DynamicObject" /> class, binder.Name returns "SampleProperty". The binder.IgnoreCase property specifies whether the member name is case-sensitive.</param>
        /// <param name="result">The result of the get operation. For example, if the method is called for a property, you can assign the property value to <paramref name="result" />.</param>
        /// <returns>true if the operation is successful; otherwise, false. If this method returns false, the run-time binder of the language determines the behavior. (In most cases, a run-time exception is thrown.)</returns>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            string bindName = binder.Name.ToLower();
            if (!dictionary.ContainsKey(bindName))
            {
                result = "";
                dictionary.Add(binder.Name, result);
            }
            return dictionary.TryGetValue(bindName, out result);
        }
        /// <summary>
        /// Provides the implementation for operations that set member values. Classes derived from the <see cref="T:System.Dynamic.DynamicObject" /> class can override this method to specify dynamic behavior for operations such as setting a value for a property.
        /// </summary>
        /// <param name="binder">Provides information about the object that called the dynamic operation. The binder.Name property provides the name of the member to which the value is being assigned. For example, for the statement sampleObject.SampleProperty = "Test", where sampleObject is an instance of the class derived from the <see cref="T:System.Dynamic.DynamicObject" /> class, binder.Name returns "SampleProperty". The binder.IgnoreCase property specifies whether the member name is case-sensitive.</param>
        /// <param name="value">The value to set to the member. For example, for sampleObject.SampleProperty = "Test", where sampleObject is an instance of the class derived from the <see cref="T:System.Dynamic.DynamicObject" /> class, the <paramref name="value" /> is "Test".</param>
        /// <returns>true if the operation is successful; otherwise, false. If this method returns false, the run-time binder of the language determines the behavior. (In most cases, a language-specific run-time exception is thrown.</returns>
        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            try
            {
                var model = new DynamicModel();
                string bindName = binder.Name.ToLower();//绑定名称转小写
                bool isModel = false;
                Type type = null;
                try
                {
                    type = Type.GetType(value.ToString(), false, true);
                    if (type != null && type.Name == "DynamicModel")
                    {
                        isModel = true;
                        model = (DynamicModel)value;
                        dictionary[model.KeyName] = model.KeyValue;
                        return true;
                    }
                }
                catch { }
                if (!isModel && !dictionary.ContainsKey(bindName))
                {
                    dictionary.Add(binder.Name, value);
                    return true;
                }
                if (!isModel && dictionary.ContainsKey(bindName))
                {
                    dictionary[bindName] = value;
                    return true;
                }
            }
            catch
            {
                dictionary.Add(binder.Name, value);
            }
            return true;
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            StringWriter sw = new StringWriter();
            foreach (KeyValuePair<string, object> item in dictionary)
            {
                sw.WriteLine("{0}={1}", item.Key, item.Value);
            }
            return sw.ToString();
        }
    }
}
