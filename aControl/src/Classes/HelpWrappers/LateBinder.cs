using System;
using System.Reflection;

namespace ac.aControl.Classes.HelpWrappers
{
    class LateBinder
    {
        /// <summary>
        /// Lade zur Laufzeit eine Dll- gibt Klassenobjekt zurück.
        /// </summary>
        /// <param name="assemblyName">Name der Dll mit absolutem Pfad</param>
        /// <param name="typeName">Namespace der zu ladenden Klasse</param>
        /// <param name="className">Klassenbezeichnung der zu ladenden Klasse</param>
        /// <param name="methodName">Methode die aufgerufen werden soll</param>
        /// <param name="parameterForTheMethod">Parameter die der Methode übergeben werden sollen.</param>
        /// <returns>Gibt die Objektinstanz der Klasse zurück</returns>
        public static object GetObject(string assemblyName, string typeName, string className, string methodName, object[] parameterForTheMethod)
        {
            // Every failure, including a missing assembly, type or method, is logged and yields
            // null, which callers cannot tell apart from a method that returned null.
            object returnValue = null;
            object classInstance = null;
            int i = 0;

            try
            {
                //lade die Assembly (Prüft ob Assembly exisitiert und erstellt eine Referenz auf diese.)
                Assembly Dll = Assembly.LoadFrom(assemblyName);

                // Hole den Typen der senader Klasse via Reflection
                Type type = Dll.GetType(typeName + "." + className);

                MethodInfo myIMethod;


                // Without parameters the method is invoked with no target, so it must be static
                // and have no overloads, or GetMethod cannot pick one.
                if (parameterForTheMethod == null)
                {
                    myIMethod = type.GetMethod(methodName); // hole den invoker für die Methode

                    object value = myIMethod.Invoke(null, null); // Rufe die entsprechende Methode auf
                    returnValue = value; // Weise die zurück gelieferten Parameter dem vom invoker zurückgelieferten Typ zu
                }
                else
                {


                    // Erstelle ein Typen- Array der Länge der Parameter- Objects
                    Type[] TypesOfConstructorsArguments = new Type[parameterForTheMethod.GetUpperBound(0) + 1];

                    // schreibe die Typen der Parameter- Objects nach TypesOfConstructorsArguments
                    foreach (Object ob in parameterForTheMethod)
                    {
                        if (ob != null) // falls die Ermittlung des Typen bei einem Null- Objekt nicht funktioniert überspringe den Typ.
                            TypesOfConstructorsArguments[i] = ob.GetType();
                        i++;
                    }

                    // Hole den entsprechenden Invoker auf Basis des Typen- Arrays
                    myIMethod = type.GetMethod(methodName, TypesOfConstructorsArguments);
                    // Without a public parameterless constructor the target stays null, which only
                    // works when the method is static.
                    ConstructorInfo ctorInf = type.GetConstructor(Type.EmptyTypes);
                    if (ctorInf != null) classInstance = ctorInf.Invoke(null);

                    // Rufr die entsprechende Methode auf
                    returnValue = myIMethod.Invoke(classInstance, parameterForTheMethod);
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, "", "LateBinder");
            }
            return returnValue; // gebe das Objekt zurück
        }
    }
}
