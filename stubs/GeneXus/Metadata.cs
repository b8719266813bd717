// Stand-in for the GeneXus runtime (GeneXus.Metadata: calling a procedure of another assembly by name),
// which no registry serves here. Only the members that ICFE's procedures call.
using System;
using System.Reflection;

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      public static void Execute( string assemblyName, string className, Object[] constructorArgs, string methodName, Object[] args )
      {
         Type type = Assembly.Load(new AssemblyName(assemblyName)).GetType(className, true);
         Object instance = Activator.CreateInstance(type, constructorArgs);
         type.GetMethod(methodName).Invoke(instance, args);
      }
   }
}
