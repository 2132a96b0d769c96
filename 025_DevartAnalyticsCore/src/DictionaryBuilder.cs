/*
 * Flattens the public properties of several objects into one name-to-value dictionary, taking the
 * objects in the order they were added. Build skips null and returns the builder so that calls can
 * be chained.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Devart.AnalyticsCore {
  internal sealed class DictionaryBuilder {
    private readonly List<object> objects = new List<object>();

    public static Dictionary<String, Object> ToDictionary(params object[] objects) {
      var dictionaryBuilder = new DictionaryBuilder();
      foreach (var obj in objects)
        dictionaryBuilder.Build(obj);
      return dictionaryBuilder.ToDictionary();
    }

    public DictionaryBuilder Build(object obj) {
      if (obj != null)
        objects.Add(obj);
      return this;
    }

    public Dictionary<String, Object> ToDictionary() {
      var result = new Dictionary<String, Object>();
      foreach (var obj in objects)
        AddToDictionary(result, obj);
      return result;
    }

    private void AddToDictionary(Dictionary<string, object> result, object source) {
      // Each property becomes a key, and Dictionary.Add throws ArgumentException if two added
      // objects have a property with the same name.
      foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(source))
        result.Add(descriptor.Name, descriptor.GetValue(source));
    }
  }
}
