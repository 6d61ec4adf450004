/*
 * Abstract base that ties SubPageT to DisplayIndividualPage and DisplayIndividualViewModel,
 * passing both constructor arguments through.
 */
using System;

namespace ZALSAREL.App.Extensions.Display.Individual;

public abstract class DisplayIndividualPageT(DisplayIndividualViewModel viewModel, IServiceProvider services) : SubPageT<DisplayIndividualPage, DisplayIndividualViewModel>(viewModel, services) { }
