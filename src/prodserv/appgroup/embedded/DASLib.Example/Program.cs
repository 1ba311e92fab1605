/*
 * Prints each argument beside its resource text in Strings.Culture.
 */
using System;
using RALMEDEX.DASLib.DASResource;

foreach (string name in args) {
    Console.WriteLine(name + ": " + Strings.ResourceManager.GetString(name, Strings.Culture));
}
