// Stand-in for the Decisions platform's DecisionsFramework (which can't be had): the object-relational
// mapper and the file types, as the module calls them. The platform keeps entities in its database; this
// stand-in keeps them in memory for the life of the process, one store per entity type.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using DecisionsFramework.ServiceLayer;

namespace DecisionsFramework.Data.ORMapper
{
    public class ORM<T> where T : AbstractFolderEntity
    {
        private static readonly ConcurrentDictionary<string, T> store = new ConcurrentDictionary<string, T>();
        private static readonly FieldInfo primaryKey = typeof(T)
            .GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .FirstOrDefault(field => field.IsDefined(typeof(ORMPrimaryKeyFieldAttribute)));
        private static readonly MethodInfo copy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        public void Store(T entity)
        {
            store[KeyOf(entity)] = (T)copy.Invoke(entity, null);
        }

        public void Delete(T entity)
        {
            store.TryRemove(KeyOf(entity), out _);
        }

        public T Fetch(string id)
        {
            store.TryGetValue(id, out T entity);
            return entity;
        }

        public T[] Fetch()
        {
            return store.Values.ToArray();
        }

        // An entity that arrives with an empty key (a client's entity carries only its base data members)
        // is keyed by its EntityName.
        private static string KeyOf(T entity)
        {
            string key = Convert.ToString(primaryKey?.GetValue(entity));
            return string.IsNullOrEmpty(key) ? entity.EntityName : key;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ORMEntityAttribute : Attribute
    {
        public ORMEntityAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; }
        public string OldName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ORMFieldAttribute : Attribute
    {
        public ORMFieldAttribute(string columnName)
        {
            ColumnName = columnName;
        }

        public string ColumnName { get; }
        public bool OldNameWasDefault { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ORMPrimaryKeyFieldAttribute : Attribute
    {
    }
}

namespace DecisionsFramework.Data
{
    public static class FileUtilities
    {
        public static byte[] LoadFile(string path)
        {
            return File.ReadAllBytes(path);
        }
    }
}

namespace DecisionsFramework.Data.DataTypes
{
    public class FileData
    {
        public FileData()
        {
        }

        public FileData(string fileName, byte[] contents)
        {
            FileName = fileName;
            Contents = contents;
        }

        public string FileName { get; set; }
        public byte[] Contents { get; set; }

        public string FileType
        {
            get { return Path.GetExtension(FileName)?.TrimStart('.'); }
        }
    }

    public class FileInfoData
    {
        public FileInfoData()
        {
        }

        public FileInfoData(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
    }
}
