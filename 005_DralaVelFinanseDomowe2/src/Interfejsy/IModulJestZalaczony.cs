/*
 * Module list plus two checks: whether a given ModulWProgramie is attached and whether the program
 * is in a given WersjaProgramu.
 */
using System.ComponentModel;
using DralaVel.FinanseDomowe2.BLL.Moduly;


namespace DralaVel.FinanseDomowe2.Interfejsy
{
    public interface IModulJestZalaczony
    {
        BindingList<Modul> Moduly { get; }
        bool ModulJestZalaczony(ModulWProgramie modul);
        bool ProgramJestWWersji(WersjaProgramu wersjaProgramu);
    }
}
