// Stand-in for SyviRia.Lib.Xamarin.Data (the shared data library, which cannot be had here):
// the contract of the data-access base, with the members that the data layer uses.
using System;
using System.Linq.Expressions;

namespace SyviRia.Lib.Xamarin.Data.Interface
{
    public interface IRMSDataAccessBase<T>
    {
        void Save(T model);

        int Delete(Expression<Func<T, bool>> predicate);
    }
}
