/*
 * Declares an empty class with a parameterless constructor that does nothing.
 */
namespace Langu.app.data.slovnik.import
{
    class SlovnikImportX
    {
        public SlovnikImportX()
        {
        }
    }
}
