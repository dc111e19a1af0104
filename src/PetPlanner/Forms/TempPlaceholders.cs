// TEMPORARY: removed when the real forms land.
namespace PetPlanner
{
    public class ContactForm : System.Windows.Forms.Form { public ContactForm(int? id) { } public bool AllowSave { get; set; } }
    public class AnimalForm : System.Windows.Forms.Form { public AnimalForm(int? id, int? contactID) { } public SaveMode SaveMode { get; set; } }
    public class VeterinarianForm : System.Windows.Forms.Form { public VeterinarianForm(int? id) { } }
}
