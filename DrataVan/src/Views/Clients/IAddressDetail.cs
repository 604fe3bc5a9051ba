/*
 * A disposable dialog contract that shows modally, with or without an AddressProjection, and
 * returns a DialogResult.
 */
using System;
using System.Windows.Forms;
using DrataVan.Model.Model;

namespace DrataVan.Views.Clients
{
    public interface IAddressDetail:System.IDisposable
    {
        DialogResult ShowDialog(DrataVan.Model.Model.AddressProjection address);
        DialogResult ShowDialog();
        void Close();
    }
}
