using System;
using System.CodeDom.Compiler;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;

namespace XAngler
{
    /// <summary>
    /// Compiles a draw or scoring script (C# source with a class Skrypt and a method
    /// static string Uruchom(SQLiteConnection conn, int competition, int tour, int? training))
    /// and runs it; returns "ok" or the error text.
    /// </summary>
    public static class ObslugaSkryptow
    {
        public static string UruchomSkrypt(SQLiteConnection conn, string code, int competition, int tour, int? training)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                return "Brak skryptu dla tej dyscypliny";
            }
            try
            {
                CompilerParameters parametry = new CompilerParameters { GenerateInMemory = true };
                parametry.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "System.Data.dll", "System.Xml.dll", "System.Windows.Forms.dll" });
                parametry.ReferencedAssemblies.Add(typeof(SQLiteConnection).Assembly.Location);
                parametry.ReferencedAssemblies.Add(Assembly.GetExecutingAssembly().Location);
                CompilerResults wynik = new CSharpCodeProvider().CompileAssemblyFromSource(parametry, code);
                if (wynik.Errors.HasErrors)
                {
                    return string.Join("\r\n", wynik.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.Line + ": " + e.ErrorText));
                }
                MethodInfo uruchom = wynik.CompiledAssembly.GetType("Skrypt").GetMethod("Uruchom");
                return (string)uruchom.Invoke(null, new object[] { conn, competition, tour, training });
            }
            catch (Exception ex)
            {
                return (ex.InnerException ?? ex).Message;
            }
        }
    }
}
