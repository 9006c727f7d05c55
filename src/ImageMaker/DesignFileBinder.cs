using System;
using System.Drawing;
using System.Runtime.Serialization;
using JetPrinterImageMaker;

namespace ImageMaker
{
    /// <summary>
    /// A design file (.ojpx) holds counts, names, pictures, objects and job parameters. Reading
    /// one through this binder brings back only the types those are made of; any other type in
    /// the file throws.
    /// </summary>
    sealed class DesignFileBinder : SerializationBinder
    {
        static readonly Type[] allowed =
        {
            typeof(int), typeof(Bitmap), typeof(Objects), typeof(ObjectsEnm), typeof(Point), typeof(Font),
            typeof(FontStyle), typeof(GraphicsUnit), typeof(Color), typeof(fileParametersStruct),
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in allowed)
                if (type.FullName == typeName)
                    return type;
            throw new SerializationException("Unexpected type in file");
        }
    }
}
