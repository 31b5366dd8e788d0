/*
 * Shared layout settings for a bank statement: import options, first data row, an optional last
 * row and the date format string.
 */
namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi {
    public interface IWyciag {
        OpcjeImportuHistoriaRachunkuBankowego OpcjeImportu { get; }

        int WierszPoczatkowy { get; }

        int? WierszKoncowy { get; }

        string FormatDaty { get; }
    }
}
