/*
 * Entry point that passes the raw command-line arguments to FormMain and runs it as the
 * application's main form.
 */
using System;
using System.Windows.Forms;

namespace CE5ColdBoot {
  static class Program {

    ////////////////////////////////////////////////////////////////
    // CE5ColdBoot
    ////////////////////////////////////////////////////////////////
    #region Methods

    /// <summary>
    /// Main entry
    /// </summary>
    [MTAThread]
    static void Main(string[] args) {
      Application.Run(new FormMain(args));
    }

    #endregion Methods
  }
}
