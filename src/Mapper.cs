using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

public static class Mapper
{
    /// <summary>
    /// This maps the properties of this instance to the properties of target T
    /// Use this if you have an exact copy in all but name; all properties in the target
    /// will be updated if they publically exist in the source
    /// </summary>
    /// <typeparam name="TTarget"></typeparam>
    /// <param name="source"></param>
    /// <returns></returns>
    public static TTarget CloneTo<TTarget>(this object source, Func<(int DepthLevel, string PropertyName), bool> copyProperty = null) where TTarget : new()
    {
        // get source properties
        var sourceProperties = source.GetPublicProperties();
        // Every public readable source property is requested, so a source property without a
        // getter throws in CloneProperties.
        var propertyNames    = sourceProperties.Select(x => x.Name).ToList();

        // copy to new target
        var target = new TTarget();

        // set target properties
        var targetProperties = target.GetPublicProperties();
        // Level 0 marks the top object; nested classes are reached with level 1, 2 and so on,
        // which copyProperty sees as DepthLevel.
        CloneProperties(0, source, sourceProperties, target, targetProperties, propertyNames, copyProperty);

        return target;
    }

    /// <summary>
    /// This maps the source object to a new target object of T,
    /// with the specific including properties enumerated from source to target
    /// Use this to map instances where only certain properties are needed,
    /// opposed to the catch-all for all of them
    /// </summary>
    /// <typeparam name="TTarget"></typeparam>
    /// <param name="source"></param>
    /// <param name="includingProperties"></param>
    /// <returns></returns>
    public static TTarget CloneToIncluding<TTarget>(this object source, string[] includingProperties, Func<(int DepthLevel, string PropertyName), bool> copyProperty = null) where TTarget : new()
    {
        // get source properties
        var sourceProperties = source.GetPublicProperties();

        // copy to new target
        var target = new TTarget();

        // set target properties
        var targetProperties = target.GetPublicProperties();
        // Names not on the source throw, while names missing on the target are skipped silently.
        CloneProperties(0, source, sourceProperties, target, targetProperties, includingProperties, copyProperty);

        return target;
    }

    /// <summary>
    /// This maps the source object to a new target object of T,
    /// with all of the properties from source to target,
    /// except those properties that are listed
    /// Use this to map instances where all properties are needed except
    /// for those specific one(s)
    /// </summary>
    /// <typeparam name="TTarget"></typeparam>
    /// <param name="source"></param>
    /// <param name="excludingProperties"></param>
    /// <returns></returns>
    public static TTarget CloneToExcluding<TTarget>(this object source, string[] excludingProperties, Func<(int DepthLevel, string PropertyName), bool> copyProperty = null) where TTarget : new()
    {
        // get source properties
        var sourceProperties = source.GetPublicProperties();
        // Excluded names absent from the source are ignored by Except, and duplicate names
        // collapse to one.
        var propertyNames    = sourceProperties.Select(x => x.Name).Except(excludingProperties).ToList();

        // copy to new target
        var target = new TTarget();

        // set target properties
        var targetProperties = target.GetPublicProperties();
        CloneProperties(0, source, sourceProperties, target, targetProperties, propertyNames, copyProperty);

        return target;
    }

    /// <summary>
    /// This copies all the properties of the source object into the current target object
    /// </summary>
    /// <typeparam name="TTarget"></typeparam>
    /// <param name="target"></param>
    /// <param name="source"></param>
    /// <returns></returns>
    public static TTarget UpdateWith<TTarget>(this TTarget target, object source, Func<(int DepthLevel, string PropertyName), bool> copyProperty = null)
    {
        // get source properties
        var sourceProperties = source.GetPublicProperties();
        // The target keeps its own values for properties the source lacks; only shared names are
        // overwritten.
        var propertyNames    = sourceProperties.Select(x => x.Name).ToArray();

        // set target properties
        var targetProperties = target.GetPublicProperties();
        // Read-only list properties on the target are refilled in place, so this also updates
        // collections without setters.
        CloneProperties(0, source, sourceProperties, target, targetProperties, propertyNames, copyProperty);

        return target;
    }

    public static TTarget UpdateWithIncluding<TTarget>(this TTarget target, object source, string[] includingProperties, Func<(int DepthLevel, string PropertyName), bool> copyProperty = null)
    {
        // get source properties
        var sourceProperties = source.GetPublicProperties();

        // set target properties
        var targetProperties = target.GetPublicProperties();
        // The same name rules apply as in CloneToIncluding: unknown source names throw, unknown
        // target names are skipped.
        CloneProperties(0, source, sourceProperties, target, targetProperties, includingProperties, copyProperty);

        return target;
    }

    public static TTarget UpdateWithExcluding<TTarget>(this TTarget target, object source, string[] excludingProperties, Func<(int DepthLevel, string PropertyName), bool> copyProperty = null)
    {
        // get source properties
        var sourceProperties = source.GetPublicProperties();
        // Except uses ordinal, case-sensitive string equality, so "name" does not exclude "Name".
        var propertyNames    = sourceProperties.Select(x => x.Name).Except(excludingProperties).ToList();

        // set target properties
        var targetProperties = target.GetPublicProperties();
        CloneProperties(0, source, sourceProperties, target, targetProperties, propertyNames, copyProperty);

        return target;
    }

    /// <summary>
    /// Gets public properties for this instance
    /// </summary>
    /// <returns></returns>
    private static ICollection<PropertyInfo> GetPublicProperties(this object source)
    {
        // A null source throws NullReferenceException here, before any property is copied.
        return GetPublicProperties(source.GetType());
    }

    private static ICollection<PropertyInfo> GetPublicProperties(this Type type)
    {
        // Static and non-public properties are never copied; indexers are left out, as they need
        // index arguments: the items of lists and dictionaries are copied by CloneClass.
        return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(x => x.GetIndexParameters().Length == 0).ToList();
    }

    /// <summary>
    /// Gets the element type of a generic list interface, or of the generic IList that a list class implements
    /// </summary>
    /// <returns></returns>
    private static Type GetListElementType(this Type listType)
    {
        return (listType.IsInterface ? listType : listType.GetInterface(typeof(IList<>).Name)).GetGenericArguments()[0];
    }

    private static void CloneProperties(int level, object source, ICollection<PropertyInfo> sourceProperties, object target, ICollection<PropertyInfo> targetProperties, IEnumerable<string> propertyNames, Func<(int DepthLevel, string PropertyName), bool> copyProperty, ConditionalWeakTable<object, object> clones = null)
    {
        if (copyProperty == null)
        {
            // By default every nested value is deep-copied; copyProperty returning true for a
            // (depth, name) pair keeps the same reference instead.
            copyProperty = _ => false;
        }

        if (clones == null)
        {
            // Each source object is cloned once (the table compares keys by reference), so a
            // reference back to the top object points to the target, where the target can stand in for it
            clones = new ConditionalWeakTable<object, object>();
            if (source.GetType().IsInstanceOfType(target))
            {
                clones.Add(source, target);
            }
        }

        // loop through requested properties for copying
        foreach (var propertyName in propertyNames)
        {
            // get source property info
            var sourceProperty = sourceProperties.FirstOrDefault(x => x.Name == propertyName);
            if (sourceProperty == null)
            {
                // Every requested name must exist on the source, so a stale name in an including
                // list fails the whole copy partway, leaving earlier properties already set.
                throw new ArgumentException("Source object does not have a public property with name " + propertyName);
            }

            // if source is readonly; throw exception
            if (!sourceProperty.CanRead)
            {
                throw new ArgumentException("Source property does not have a public Get method with name " + propertyName);
            }

            // get target property info
            var targetProperty = targetProperties.FirstOrDefault(x => x.Name == propertyName);
            // Matching is by exact, case-sensitive name; a property the target lacks is skipped
            // rather than treated as an error.
            if (targetProperty == null)
            {
                // target doesn't have the source property
                continue;
            }

            // make sure they are the same type
            if (sourceProperty.PropertyType != targetProperty.PropertyType)
            {
                // Types must match exactly; int to long or List<T> to IList<T> throws rather than
                // converting.
                throw new ArgumentException("Source and Target property types are different");
            }

            // clone the source property value to the target property
            CloneProperty(level, source, target, sourceProperty, targetProperty, copyProperty, clones);
        }
    }

    private static void CloneProperty(int level, object source, object target, PropertyInfo sourceProperty, PropertyInfo targetProperty, Func<(int DepthLevel, string PropertyName), bool> copyProperty, ConditionalWeakTable<object, object> clones)
    {
        // get source property value
        var sourcePropertyValue = sourceProperty.GetValue(source);
        // Value types, strings and anything kept by copyProperty are copied by assignment with
        // this value.
        var targetPropertyValue = sourcePropertyValue;

        // handle null values
        if (sourcePropertyValue == null)
        {
            // set target (if it can, if it's an initializer, this will do nothing; use updateWith in that case)
            if (targetProperty.CanWrite)
            {
                // A null source value also clears the target when it is writable, overwriting any
                // existing target value.
                targetProperty.SetValue(target, targetPropertyValue);
            }

            return;
        }

        // handle clone differently for array, list, class or value without calling built-in copy methods if specified
        if (sourceProperty.PropertyType.IsArray)
        {
            // handle arrays
            if (!copyProperty((level, sourceProperty.Name)))
            {
                // Arrays are rebuilt element by element unless copyProperty asks to share the same
                // array.
                targetPropertyValue = CloneArray(level, sourceProperty.PropertyType, sourcePropertyValue, copyProperty, clones);
            }
        }
        else if (sourceProperty.PropertyType != typeof(String))
        {
            // if it's a reference type, object will still be treated as String with ICloneable  so better to exclude explicitly
            if (sourceProperty.PropertyType == typeof(Object))
            {
                // get the actual type
                var sourceType = sourcePropertyValue.GetType();

                // handle classes differently than structs or enums
                // but only if they don't declare a copy method that should be called (e.g. Alias<T>)
                if (sourceType.IsClass && !copyProperty((level, sourceProperty.Name)) && sourceType.GetConstructor(Type.EmptyTypes) != null)
                {
                    // A property typed as object is cloned from its runtime type, but only for
                    // classes with a public parameterless constructor; otherwise the reference is
                    // shared.
                    targetPropertyValue = CloneClass(level, sourceType, sourcePropertyValue, copyProperty, clones);
                }
            }
            else if (sourcePropertyValue is IList sourceList)
            {
                // handle lists; if list
                if (!targetProperty.CanWrite)
                {
                    // if target property is readonly, try copying target list values
                    targetPropertyValue = targetProperty.GetValue(target);
                    if (targetPropertyValue != null)
                    {
                        // A non-generic IList property has no element type and throws here.
                        CopyList(level, sourceList, (IList)targetPropertyValue, sourceProperty.PropertyType.GetListElementType(), copyProperty, clones);
                    }
                }
                else if (!copyProperty((level, sourceProperty.Name)))
                {
                    // assuming IList<> or List<>; try to get a new list and copy all the values
                    targetPropertyValue = CloneList(level, sourceProperty.PropertyType, sourceList, copyProperty, clones);
                }
            }
            else if (sourceProperty.PropertyType.IsClass && sourceProperty.PropertyType != typeof(String))
            {
                // clone other classes as the type they are; but only if they don't declare a copy method that should be called (e.g. Alias<T>)
                if (!copyProperty((level, sourceProperty.Name)) && sourcePropertyValue.GetType().GetConstructor(Type.EmptyTypes) != null)
                {
                    // handle other reference classes if they haven't been handled already
                    targetPropertyValue = CloneClass(level, sourcePropertyValue.GetType(), sourcePropertyValue, copyProperty, clones);
                }
            }
        }

        // set target (if it can, if it's an initializer, this will do nothing; use updateWith in that case)
        if (targetProperty.CanWrite)
        {
            // Target properties without a setter keep their value, except read-only lists refilled
            // above.
            targetProperty.SetValue(target, targetPropertyValue);
        }
    }

    private static object CloneClass(int level, Type sourceType, object sourceValue, Func<(int DepthLevel, string PropertyName), bool> copyProperty, ConditionalWeakTable<object, object> clones)
    {
        // An object met before, such as a parent that its child points back to, gets its one clone
        if (clones.TryGetValue(sourceValue, out var clone))
        {
            return clone;
        }

        // The items of a list are no properties, so a list in a list or in an object property is cloned as a list
        if (sourceValue is IList)
        {
            return CloneList(level, sourceType, sourceValue, copyProperty, clones);
        }

        var sourceProperties = sourceType.GetPublicProperties();
        // Every public property of the runtime type is recursed into; objects already cloned are
        // not cloned again, so a reference cycle ends.
        var propertyNames    = sourceProperties.Select(x => x.Name).ToList();

        // create target object as generic
        var targetObject = Activator.CreateInstance(sourceType);
        clones.Add(sourceValue, targetObject);

        // recursively clone each child property; the source properties double as target properties
        // because the clone has the same type, so every name matches.
        CloneProperties(level + 1, sourceValue, sourceProperties, targetObject, sourceProperties, propertyNames, copyProperty, clones);

        // Neither are the entries of a dictionary, so they are added one by one, their values cloned as list items are
        if (sourceValue is IDictionary sourceDictionary)
        {
            foreach (DictionaryEntry entry in sourceDictionary)
            {
                ((IDictionary)targetObject).Add(entry.Key, CloneItem(level, entry.Value, copyProperty, clones));
            }
        }

        return targetObject;
    }

    /// <summary>
    /// Clones an item of an array, list or dictionary as its runtime type; a null item, and an item
    /// that can not be created anew (an inner array, a class without a parameterless constructor),
    /// is kept as it is
    /// </summary>
    /// <returns></returns>
    private static object CloneItem(int level, object item, Func<(int DepthLevel, string PropertyName), bool> copyProperty, ConditionalWeakTable<object, object> clones)
    {
        return item?.GetType().GetConstructor(Type.EmptyTypes) != null ? CloneClass(level, item.GetType(), item, copyProperty, clones) : item;
    }

    private static object CloneArray(int level, Type sourceType, object sourceValue, Func<(int DepthLevel, string PropertyName), bool> copyProperty, ConditionalWeakTable<object, object> clones)
    {
        // Only single-dimension arrays are handled; jagged arrays have rank 1 and pass.
        if (sourceType.GetArrayRank() > 1)
        {
            // not supported
            throw new NotSupportedException("Multi-dimensional arrays are not supported");
        }

        var arrayType = sourceType.GetElementType();
        if (arrayType == null)
        {
            throw new InvalidOperationException("This can not happen");
        }

        var srcArray = (Array)sourceValue;
        var targetArray = Array.CreateInstance(arrayType, srcArray.Length);

        for (var i = 0; i < srcArray.Length; i++)
        {
            var value = srcArray.GetValue(i);
            var newValue = value;

            // clone element if it is a class, but not a string
            if (arrayType.IsClass && arrayType != typeof(String))
            {
                newValue = CloneItem(level, value, copyProperty, clones);
            }

            targetArray.SetValue(newValue, i);
        }

        return targetArray;
    }

    private static object CloneList(int level, Type sourceType, object sourceValue, Func<(int DepthLevel, string PropertyName), bool> copyProperty, ConditionalWeakTable<object, object> clones)
    {
        var elementType = sourceType.GetListElementType();

        var sourceList = (IList)sourceValue;

        // An IList<> property can not be created as it is, so a List<> of the same elements takes its place
        var listType = sourceType.IsInterface ? typeof(List<>).MakeGenericType(elementType) : sourceType;
        var targetList = (IList)Activator.CreateInstance(listType);

        CopyList(level, sourceList, targetList, elementType, copyProperty, clones);

        return targetList;
    }

    private static void CopyList(int level, IEnumerable sourceList, IList targetList, Type elementType, Func<(int DepthLevel, string PropertyName), bool> copyProperty, ConditionalWeakTable<object, object> clones)
    {
        // clear target
        targetList.Clear();

        // copy all values from source list
        foreach (var sourceValue in sourceList)
        {
            var targetValue = sourceValue;

            // clone element if it is a class, but not a string
            if (elementType.IsClass && elementType != typeof(String))
            {
                targetValue = CloneItem(level, sourceValue, copyProperty, clones);
            }

            targetList.Add(targetValue);
        }
    }
}
