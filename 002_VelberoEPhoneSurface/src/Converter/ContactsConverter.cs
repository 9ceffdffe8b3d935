/*
 * One-way WPF value converter that shows a contact's name in place of a phone number. It returns
 * the name of the first contact whose MobileNumber equals the value's text, and otherwise returns
 * the value unchanged.
 */
using System;
using System.Windows.Data;
using Velbero.EPhone.Library;
using Velbero.EPhone.PhoneService;
using System.Linq;

namespace Velbero.EPhone.Surface.Converter
{
    class ContactsConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Every conversion creates a new ContactsService and scans the full GetAll list. A
            // null value throws at value.ToString().
            var contactsService = new ContactsService();
            var contact = contactsService.GetAll()
                .Where(con => con.MobileNumber == value.ToString()).FirstOrDefault();
            if (contact != null)
            {
                return contact.Name;
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Always returns null, so this converter supports only one-way bindings.
            return null;
        }

        #endregion
    }
}
