#!/bin/bash
# Rebuilds the placeholder content of 003_PrilaTro/Content (the committed .xnb and .ogg files) from
# Content.mgcb and gamefont_revised.spritefont, with the dotnet-mgcb 3.8.3 tool.
# Needs: the .NET SDK, and the Debian packages ffmpeg (sources and audio), fontconfig and fonts-dejavu-core (font).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
cd "$work"

# Sources: uniform opaque grey (#808080) PNGs, silent 16-bit PCM WAVs (mono 0.1 s for sounds,
# stereo 1 s for songs: the Vorbis encoder refuses a mono 22 kHz input at the bit rate mgcb asks).
ffmpeg -v error -f lavfi -i color=c=0x808080:s=1024x1024 -frames:v 1 -pix_fmt rgb24 grey1024.png
ffmpeg -v error -f lavfi -i color=c=0x808080:s=2048x1024 -frames:v 1 -pix_fmt rgb24 grey2048x1024.png
ffmpeg -v error -f lavfi -i anullsrc=r=44100:cl=mono -t 0.1 -c:a pcm_s16le silence-sfx.wav
ffmpeg -v error -f lavfi -i anullsrc=r=44100:cl=stereo -t 1 -c:a pcm_s16le silence-song.wav
cp "$here/Content.mgcb" "$here/gamefont_revised.spritefont" .

# mgcb 3.8.3 runs its audio tools as mgcb-ffprobe / mgcb-ffmpeg (dotnet tools that NuGet does not
# serve); it finds them on PATH, so Debian's ffmpeg stands in under those names.
mkdir bin
ln -s "$(command -v ffmpeg)" bin/mgcb-ffmpeg
ln -s "$(command -v ffprobe)" bin/mgcb-ffprobe
export PATH="$work/bin:$PATH"

dotnet new tool-manifest >/dev/null
dotnet tool install dotnet-mgcb --version 3.8.3 >/dev/null
dotnet mgcb /@:Content.mgcb /outputDir:"$here/.." /intermediateDir:"$work/obj" /rebuild
