/*
 * Navigation parameter that names a sub-page type, plus an optional parameter to hand to it.
 */
using System;

namespace ZALSAREL.App;

public record NavigationSubPageParameter(Type SubPageType, object? SubPageParameter = null);
