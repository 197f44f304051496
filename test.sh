#!/usr/bin/env bash
# Builds the example and runs it, checking the lines it prints.
cd "$(dirname "$0")"
dotnet build example -o out -v q --nologo || exit 1
pass=0
fail=0
check() # the scene, then each line it must print
{
    printed=$(dotnet out/example.dll "$1" 2>&1)
    for line in "${@:2}"
    do
        if grep -qxF "$line" <<< "$printed"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $1: $line"; fi
    done
}
untouched="sprite: midground-lights, animator: True"
check title-screen "Plugin enabled" "sprite: midground-lights-modified, animator: False"
check options "$untouched"
echo other-sprite > out/minecraft_bed_midground
check title-screen "Sprite not found in AssetBundle!" "$untouched"
rm out/minecraft_bed_midground
check title-screen "Failed to load AssetBundle." "$untouched"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
