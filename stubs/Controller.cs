// Stand-in for the safety controller: loads a function block and cold-starts it; its caller runs the cycles.
using System;
using System.Reflection;

namespace Gina {
    public static class Controller {
        public static T Load<T>() {
            T block = (T)Create(typeof(T));
            typeof(T).GetMethod("__coldstart").Invoke(block, null);
            return block;
        }

        static object Create(Type type) {
            object block = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)) {
                __FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
                if (attribute != null && attribute.Type == FieldType.Constant) {
                    field.SetValue(null, Convert.ChangeType(attribute.Value, field.FieldType));
                } else if (!field.IsStatic && field.FieldType.IsClass) {
                    field.SetValue(block, Create(field.FieldType));
                }
            }
            return block;
        }
    }
}
