#!/usr/bin/env bash
# Builds the native stand-ins into build/ and writes build/mono.config: the system's Mono
# config plus the dllmaps that send the code's Windows DLL names to them. Start Mono with
# MONO_CONFIG=<this dir>/build/mono.config (it replaces the system config).
set -euo pipefail
cd "$(dirname "$0")"
out="$PWD/build"
mkdir -p "$out"
for lib in ole32 aossdk stsdkex; do
	gcc -shared -fPIC -O2 -Wall -o "$out/lib$lib.so" "$lib.c" -lpthread
done
system=/etc/mono/config
[ -f "$system" ] || system="$(dirname "$(readlink -f "$(command -v mono)")")/../etc/mono/config"
{
	if [ -f "$system" ]; then sed '/<\/configuration>/d' "$system"; else echo "<configuration>"; fi
	cat <<XML
	<dllmap dll="i:ole32.dll" target="$out/libole32.so" os="!windows"/>
	<dllmap dll="i:ole32" target="$out/libole32.so" os="!windows"/>
	<dllmap dll="Lib\\Components\\AOS\\aossdk.dll" target="$out/libaossdk.so" os="!windows"/>
	<dllmap dll="Lib\\Components\\ASTx\\StSdkEx.dll" target="$out/libstsdkex.so" os="!windows"/>
</configuration>
XML
} > "$out/mono.config"
