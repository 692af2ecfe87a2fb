/*
 * Generic contract that loads and saves a whole collection of items.
 */
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Active_Templates
{
    public interface IStorage<T>
    {
        ICollection<T> Load();
        void Save(ICollection<T> container);
    }
}
