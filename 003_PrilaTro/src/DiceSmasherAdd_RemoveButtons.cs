/*
 * Declares an empty class with no fields or methods.
 */
namespace PrilaTro
{
    class DiceSmasherAdd_RemoveButtons
    {
    }
   
}
