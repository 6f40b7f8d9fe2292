// Stand-in for the db4o object database (Db4objects.Db4o), which no package registry serves.
// Only the members that sch calls. Every stored object is written to the file with all its
// fields (through Newtonsoft.Json, with type names) as of its last Set, and read back when the
// file is opened again; a change made in memory but not Set again is not stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Db4objects.Db4o
{
    public interface IObjectSet : IEnumerable
    {
    }

    public interface IConfiguration
    {
        void UpdateDepth(int depth);
    }

    public interface IObjectContainer
    {
        IObjectSet Get(object template);
        void Set(object obj);
        void Delete(object obj);
        void Commit();
        void Close();
        IList<T> Query<T>(Predicate<T> match);
        IList<T> Query<T>(IComparer<T> comparer);
        IList<T> Query<T>(Predicate<T> match, IComparer<T> comparer);
    }

    public static class Db4oFactory
    {
        private static readonly FileConfiguration configuration = new FileConfiguration();

        public static IObjectContainer OpenFile(string fileName)
        {
            return new FileContainer(fileName);
        }

        public static IConfiguration Configure()
        {
            return configuration;
        }

        // Every commit writes whole objects, so any update depth is met.
        private class FileConfiguration : IConfiguration
        {
            public void UpdateDepth(int depth)
            {
            }
        }
    }

    internal class ObjectSet : ArrayList, IObjectSet
    {
        public ObjectSet(IEnumerable objects)
        {
            foreach (object o in objects)
            {
                Add(o);
            }
        }
    }

    internal class FileContainer : IObjectContainer
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Objects,
            ContractResolver = new FieldsResolver()
        };

        private readonly string fileName;
        private readonly List<object> objects;
        // each stored object's state as of its last Set (or as read from the file): what Commit writes
        private readonly List<string> states;

        public FileContainer(string fileName)
        {
            this.fileName = fileName;
            string text = File.Exists(fileName) ? File.ReadAllText(fileName) : "";
            objects = JsonConvert.DeserializeObject<List<object>>(text, settings) ?? new List<object>();
            states = objects.Select(State).ToList();
            if (!File.Exists(fileName))
            {
                Commit();
            }
        }

        public IObjectSet Get(object template)
        {
            Type type = template as Type;
            return new ObjectSet(objects.Where(o => template == null || (type != null && type.IsInstanceOfType(o))).ToList());
        }

        public void Set(object obj)
        {
            int index = IndexOf(obj);
            if (index < 0)
            {
                objects.Add(obj);
                states.Add(State(obj));
            }
            else
            {
                states[index] = State(obj);
            }
        }

        public void Delete(object obj)
        {
            int index = IndexOf(obj);
            if (index >= 0)
            {
                objects.RemoveAt(index);
                states.RemoveAt(index);
            }
        }

        public void Commit()
        {
            File.WriteAllText(fileName, "[" + string.Join(",\n", states) + "]");
        }

        public void Close()
        {
            Commit();
        }

        public IList<T> Query<T>(Predicate<T> match)
        {
            return objects.OfType<T>().Where(o => match(o)).ToList();
        }

        public IList<T> Query<T>(IComparer<T> comparer)
        {
            return objects.OfType<T>().OrderBy(o => o, comparer).ToList();
        }

        public IList<T> Query<T>(Predicate<T> match, IComparer<T> comparer)
        {
            return objects.OfType<T>().Where(o => match(o)).OrderBy(o => o, comparer).ToList();
        }

        private static string State(object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented, settings);
        }

        private int IndexOf(object obj)
        {
            return objects.FindIndex(o => ReferenceEquals(o, obj));
        }

        // Stores the fields, private ones included, as db4o does, rather than the properties.
        private class FieldsResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {
                var properties = new List<JsonProperty>();
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    JsonProperty property = CreateProperty(field, memberSerialization);
                    property.Readable = true;
                    property.Writable = true;
                    properties.Add(property);
                }
                return properties;
            }
        }
    }
}
