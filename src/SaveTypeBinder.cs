using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

/// <summary>
/// Lets BinaryFormatter build only the types that DataManager and DBMgr save, so that a save
/// edited on the device can't make the loader create any other type.
/// </summary>
public class SaveTypeBinder : SerializationBinder
{
    static readonly Type[] saveTypes =
    {
        typeof(SaveInfo), typeof(ItemInfo), typeof(Dictionary<int, ItemInfo>),
        typeof(KeyValuePair<int, ItemInfo>), EqualityComparer<int>.Default.GetType()
    };

    public override Type BindToType(string assemblyName, string typeName)
    {
        Type type = Type.GetType(typeName + ", " + assemblyName);
        if (Array.IndexOf(saveTypes, type) < 0)
        {
            throw new SerializationException("Not a saved type: " + typeName);
        }
        return type;
    }
}
