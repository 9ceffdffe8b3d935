/*
 * A contact record; Message.Name matches its MobileNumber to show a name.
 */
namespace Velbero.EPhone.PhoneService
{
    public class Contact
    {
        public string Name { get; set; }
        public string MobileNumber { get; set; }
        public string EMailAddress { get; set; }
    }
}
