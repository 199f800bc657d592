// The Student Portal's image handling module (imported by the profile picture component): shows a picked image from a .NET stream.
export async function setImageUsingStreaming(imageElementId, imageStream) {
    const arrayBuffer = await imageStream.arrayBuffer();
    const url = URL.createObjectURL(new Blob([arrayBuffer]));
    const image = document.getElementById(imageElementId);
    image.onload = () => URL.revokeObjectURL(url);
    image.src = url;
}
