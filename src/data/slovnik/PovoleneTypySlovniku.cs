using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Langu.app.data.slovnik;
using Langu.app.data.slovnik.export;

namespace Langu.data.slovnik
{
    /// <summary>
    /// Při načítání slovníku (.dct) a exportu (.exp) povolí BinaryFormatteru
    /// jen typy, které se do těchto souborů ukládají.
    /// </summary>
    class PovoleneTypySlovniku : SerializationBinder
    {
        static Type[] POVOLENE_TYPY = { typeof(SlovnikInfo), typeof(SlovnikExportInfo), typeof(Slovo), typeof(Slovo[]), typeof(List<Slovo>) };

        /// <summary>
        /// Vrátí typ ze souboru, pokud je povolený, jinak vyhodí SerializationException.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typ = Type.GetType(typeName + ", " + assemblyName, false);
            if (Array.IndexOf(POVOLENE_TYPY, typ) < 0)
            {
                throw new SerializationException("Soubor obsahuje nepovolený typ " + typeName + ".");
            }
            return typ;
        }
    }
}
