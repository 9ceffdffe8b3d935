using System.Collections.Generic;

namespace Velbero.EPhone.PhoneService
{
    /// <summary>
    /// Keeps one kind of phone record: call history, messages or contacts.
    /// </summary>
    public interface IEPhoneService<T>
    {
        List<T> GetAll();
        void Add(T item);
        void Del(T item);
        void Edit(T item);
        void ClearAll();
    }
}
