// Stand-in for SyviRia.Lib.Xamarin.Data (the shared data library, which cannot be had here):
// a working data-access base on SQLite through sqlite-net. T is an entity interface; the entity
// class that implements it, found in the interface's assembly, is the table that T stands for.
using SQLite;
using SyviRia.Lib.Xamarin.Data.Interface;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;

namespace SyviRia.Lib.Xamarin.Data
{
    public class RMSDataAccessBase<T> : IRMSDataAccessBase<T>
    {
        static readonly Type EntityType = typeof(T).IsInterface
            ? typeof(T).Assembly.GetTypes().First(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t))
            : typeof(T);

        /// <summary>
        /// Opens the database file of that name in the app's local data folder and creates the
        /// entity's table when it is missing.
        /// </summary>
        public RMSDataAccessBase(string dataBaseName)
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
            DataBase = new SQLiteConnection(Path.Combine(folder, dataBaseName));
            DataBase.CreateTable(EntityType);
        }

        public SQLiteConnection DataBase { get; }

        /// <summary>
        /// Updates the row with the model's key; a model whose key is still 0, or has no row, is
        /// inserted and gets its new key.
        /// </summary>
        public virtual void Save(T model)
        {
            var key = DataBase.GetMapping(EntityType).PK.GetValue(model);
            if (Convert.ToInt64(key) == 0 || DataBase.Update(model, EntityType) == 0)
                DataBase.Insert(model, EntityType);
        }

        /// <summary>
        /// Deletes the rows of the entity's table that the predicate holds for, and returns how
        /// many were deleted.
        /// </summary>
        public int Delete(Expression<Func<T, bool>> predicate)
        {
            var matches = predicate.Compile();
            var mapping = DataBase.GetMapping(EntityType);
            var rows = DataBase.Query(mapping, $"SELECT * FROM \"{mapping.TableName}\"").Cast<T>().Where(matches).ToList();
            return rows.Sum(row => DataBase.Delete(row));
        }
    }
}
