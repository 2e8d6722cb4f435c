#!/bin/sh
# Stand-in for what an installed Office leaves behind: the registry key
# HKCU\Software\Microsoft\Office\Common that RegisterClass.REGintiz opens, made in Mono's registry.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/office/common"
